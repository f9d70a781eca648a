/*
 * Builds a bank's boleto data and CNAB 240 files: it validates and pads a boleto's numbers, then
 * derives its 44-digit barcode, its typed line (linha digitável) and its display nosso número, and
 * it writes and reads 240-column remittance and return files through FileHelpers. ValidaBoleto is
 * the entry point for a single boleto. It calls FormataCodigoBarra, FormataLinhaDigitavel,
 * FormataNossoNumero and FormataNumeroDocumento in that order, because each step reads fields that
 * the step before it has left on the boleto. GerarArquivo240 turns a list of boletos into header,
 * segment and trailer records, and LerArquivoRetorno240 pairs each return file's T and U segments
 * into BoletoRetorno objects. The check digits come from the Mod10, Mod11 and Mod11NossoNumero
 * overrides at the end of the class.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FileHelpers;
using Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240;
using Zalneren.Component.Boleto.Dto;
using Zalneren.Component.Boleto.Dto.Remessa;
using Zalneren.Component.Boleto.Interface;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil
{
    /// <summary>
    /// Bank-specific implementation of AbstractBanco; every branch that builds the barcode or
    /// checks the nosso número depends on how many digits Cedente.Convenio has (4, 6 or 7).
    /// </summary>
    internal sealed class Banco : Abstract.AbstractBanco
    {
        /// <summary>
        /// Barcode check digit from the latest FormataCodigoBarra call; it is instance state, so
        /// concurrent calls on one Banco would overwrite each other's value.
        /// </summary>
        private int _dvBoleto;

        /// <summary>
        /// Sets the bank identity used across the class: Codigo is padded to "001" at the start of
        /// every barcode and typed line and in the remittance file name, and Nome supplies the
        /// default payment place text. Any failure is rethrown wrapped with the message "Erro ao
        /// instanciar objeto.".
        /// </summary>
        public Banco()
        {
            try
            {
                Codigo = 1;
                Digito = "9";
                Nome = "BANCO DO BRASIL";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        /// <summary>
        /// Validates and normalises the boleto in place, then fills in all of its derived fields.
        /// Any exception, including the validation errors thrown here, comes back to the caller
        /// wrapped in an Exception with "Erro ao validar boleto." as its message and the original
        /// as its inner exception.
        /// </summary>
        public override void ValidaBoleto(Dto.Boleto boleto)
        {
            try
            {
                if (string.IsNullOrEmpty(boleto.Carteira))
                    throw new NotImplementedException("Carteira não informada.");

                if (string.IsNullOrEmpty(boleto.NossoNumero))
                    throw new NotImplementedException("Nosso número não foi informado.");

                // SomenteNumeros must hold before padding, because the later check-digit routines
                // parse each character as a digit.
                if (!boleto.NossoNumero.SomenteNumeros())
                    throw new NotImplementedException(string.Format("Nosso número para a carteira {0} inválido.", boleto.Carteira));

                // The length of the convênio's decimal text decides how many digits the nosso
                // número gets, so that every barcode layout below adds up to the same width. For
                // example, convênio 1234567 has 7 digits, and nosso número "123" becomes
                // "0000000123".
                switch (boleto.Cedente.Convenio.ToString().Length)
                {
                    case 4:
                        if (boleto.NossoNumero.Length > 7)
                            throw new NotImplementedException(string.Format("Para o convênio {0}, a quantidade máxima são de 7 de posições para o nosso número", boleto.Cedente.Convenio));
                        boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(7);
                        break;
                    case 6:
                        // With a 6-digit convênio, carteiras 16 and 18 use a 17-digit nosso número
                        // and every other carteira uses 5. The same test appears again in
                        // FormataCodigoBarra and FormataNossoNumero and has to stay consistent
                        // across all three.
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

                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                    throw new NotImplementedException("A quantidade de dígitos da Agência não pode ser superior a 4 números.");

                // The agency and account are padded here, so that later steps such as
                // GerarRemessa240SegmentoP can convert them with Convert.ToInt64 and the barcode
                // always gets fixed-width fields. For example, agency "123" becomes "0123".
                boleto.Cedente.InformacaoConta.Agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);

                if (boleto.Cedente.InformacaoConta.Conta.Length > 8)
                    throw new NotImplementedException("A quantidade de dígitos da Conta não pode ser superior a 8 números.");

                boleto.Cedente.InformacaoConta.Conta = boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(8);

                // Stores the padded nosso número before FormataNossoNumero rewrites NossoNumero
                // into its display form; the remittance segment P reads this stored value.
                boleto.NossoNumeroOriginal = boleto.NossoNumero;

                boleto.QuantidadeMoeda = 0;

                // Order matters here. The typed line slices the finished barcode and reuses the
                // due-date factor saved by FormataCodigoBarra, and the nosso número may only be
                // reformatted after both have used its padded digits.
                FormataCodigoBarra(boleto);
                FormataLinhaDigitavel(boleto);
                FormataNossoNumero(boleto);
                FormataNumeroDocumento(boleto);

                // The default text is upper-cased as a whole, including the bank name.
                if (string.IsNullOrEmpty(boleto.LocalPagamento))
                    boleto.LocalPagamento = ("Até o vencimento, preferencialmente no " + Nome).ToUpper();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar boleto.", ex);
            }
        }

        /// <summary>
        /// Builds the 44-character barcode. Each branch first joins a 43-character string: bank
        /// code (3), Moeda, due-date factor, value (10) and then a convênio-dependent free field.
        /// The result is 43 characters when Moeda is one character and the factor four. The check
        /// digit is then inserted after the fourth character.
        /// </summary>
        public override void FormataCodigoBarra(Dto.Boleto boleto)
        {
            base.FormataCodigoBarra(boleto);

            try
            {
                // The value becomes cents with no separators: 123.45 formats as "123.45" (or
                // "123,45" in a comma culture), becomes "12345" and then pads to "0000012345".
                var valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
                valorBoleto = valorBoleto.CompletarZerosEsquerda(10);

                switch (boleto.Cedente.Convenio.ToString().Length)
                {
                    case 4:
                        // 4-digit convênio free field: convênio (4) + nosso número (7) + agency
                        // (4) + account (8) + carteira (2), which is 25 characters after the
                        // 18-character prefix.
                        boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}",
                                                           Codigo.ToString().CompletarZerosEsquerda(3),
                                                           boleto.Moeda,
                                                           FatorVencimento(boleto),
                                                           valorBoleto,
                                                           boleto.Cedente.Convenio,
                                                           boleto.NossoNumero,
                                                           boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4),
                                                           boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(8),
                                                           LimparCarteira(boleto.Carteira).CompletarZerosEsquerda(2));
                        break;
                    case 6:
                        if (boleto.Carteira.Numero() == "16" || boleto.Carteira.Numero() == "18")
                        {
                            // 6-digit convênio with carteira 16 or 18: convênio (6) + 17-digit
                            // nosso número + the fixed text "21", which again makes a 25-character
                            // free field.
                            boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}",
                                                               Codigo.ToString().CompletarZerosEsquerda(3),
                                                               boleto.Moeda,
                                                               FatorVencimento(boleto),
                                                               valorBoleto,
                                                               boleto.Cedente.Convenio,
                                                               boleto.NossoNumero,
                                                               "21");
                        }
                        else
                        {
                            // Any other carteira with a 6-digit convênio: convênio (6) + nosso
                            // número (5) + agency (4) + account (8) + carteira (2).
                            boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}",
                                                               Codigo.ToString().CompletarZerosEsquerda(3),
                                                               boleto.Moeda,
                                                               FatorVencimento(boleto),
                                                               valorBoleto,
                                                               boleto.Cedente.Convenio,
                                                               boleto.NossoNumero,
                                                               boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4),
                                                               boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(8),
                                                               LimparCarteira(boleto.Carteira).CompletarZerosEsquerda(2));
                        }
                        break;
                    case 7:
                        // 7-digit convênio: six literal zeros + convênio (7) + nosso número (10) +
                        // carteira (2).
                        boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}",
                                                           Codigo.ToString().CompletarZerosEsquerda(3),
                                                           boleto.Moeda,
                                                           FatorVencimento(boleto),
                                                           valorBoleto,
                                                           "000000",
                                                           boleto.Cedente.Convenio,
                                                           boleto.NossoNumero,
                                                           LimparCarteira(boleto.Carteira).CompletarZerosEsquerda(2));
                        break;
                    default:
                        throw new NotImplementedException(string.Format("Para a carteira {0}, o número do convênio deve ter 4, 6 ou 7 posições", boleto.Carteira));
                }

                // The check digit is a mod-11 over all 43 characters, with weights cycling 2 to 9.
                // It is kept in _dvBoleto and also reappears as field 4 of the typed line.
                _dvBoleto = Mod11(boleto.CodigoBarra, 9);
                // Saved on the boleto so that FormataLinhaDigitavel can reuse it without
                // recomputing it.
                boleto.FatorVencimento = FatorVencimento(boleto);

                // Left 4 plus the digit plus Right 39 gives 44 characters only when the joined
                // string is exactly 43 characters long; any other length would drop or repeat
                // characters.
                boleto.CodigoBarra = string.Concat(Strings.Left(boleto.CodigoBarra, 4),
                                                   _dvBoleto,
                                                   Strings.Right(boleto.CodigoBarra, 39));
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }
        }

        /// <summary>
        /// Builds the typed line from the finished barcode, so FormataCodigoBarra must run first.
        /// The offsets assume the 44-character layout in which the check digit sits at index 4.
        /// </summary>
        public override void FormataLinhaDigitavel(Dto.Boleto boleto)
        {
            base.FormataLinhaDigitavel(boleto);

            var valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
            valorBoleto = valorBoleto.CompletarZerosEsquerda(10);

            var campo1 = string.Empty;
            var campo2 = string.Empty;
            var campo3 = string.Empty;
            var campo4 = string.Empty;
            var campo5 = string.Empty;

            // Field 1 is bank code + Moeda + barcode characters 19 to 23, the first five of the
            // free field. Its Mod10 digit is appended, and a dot is inserted after the fifth
            // character, giving for example "00190.00009".
            campo1 = string.Format("{0}{1}{2}",
                                 Codigo.ToString().CompletarZerosEsquerda(3),
                                 boleto.Moeda,
                                 boleto.CodigoBarra.Substring(19, 5));

            campo1 += Mod10(campo1);
            campo1 = campo1.Insert(5, ".");

            // Fields 2 and 3 take the remaining 20 characters of the free field, 10 each, and each
            // gets its own Mod10 digit and a dot after its fifth character.
            campo2 = boleto.CodigoBarra.Substring(24, 10);
            campo2 += Mod10(campo2);
            campo2 = campo2.Insert(5, ".");

            campo3 = boleto.CodigoBarra.Substring(34, 10);
            campo3 += Mod10(campo3);
            campo3 = campo3.Insert(5, ".");

            // Field 4 is the general check digit that FormataCodigoBarra inserted at index 4.
            campo4 = boleto.CodigoBarra.Substring(4, 1);

            // Field 5 is the due-date factor followed by the 10-digit value in cents. The factor
            // is recomputed only when FormataCodigoBarra has not already stored it.
            campo5 = (String.IsNullOrEmpty(boleto.FatorVencimento) ? FatorVencimento(boleto) : boleto.FatorVencimento) + valorBoleto;

            boleto.LinhaDigitavel = string.Format("{0} {1} {2} {3} {4}", campo1, campo2, campo3, campo4, campo5);
        }

        /// <summary>
        /// Turns NossoNumero into its printed form. For carteiras 16 and 18 it is left as the
        /// padded digits with no check digit. For others it becomes convênio + number + "-" + check
        /// digit, e.g. convênio "1234" and "0000005" give "12340000005-" followed by the digit.
        /// </summary>
        public override void FormataNossoNumero(Dto.Boleto boleto)
        {
            base.FormataNossoNumero(boleto);

            // Copies the value that is current at this point, so this must run while NossoNumero
            // still holds the padded digits; a second call would copy the formatted text instead.
            boleto.NossoNumeroOriginal = boleto.NossoNumero;
            if (boleto.Carteira.Numero() == "16" || boleto.Carteira.Numero() == "18")
            {
                boleto.DigitoNossoNumero = "";
                boleto.NossoNumero = string.Format("{0}", boleto.NossoNumero);
            }
            else
            {
                // The check digit covers the convênio and the nosso número together, using
                // Mod11NossoNumero, which can return "X".
                boleto.DigitoNossoNumero = Mod11NossoNumero(string.Format("{0}{1}", boleto.Cedente.Convenio, boleto.NossoNumero));
                boleto.NossoNumero = string.Format("{0}{1}-{2}", boleto.Cedente.Convenio, boleto.NossoNumero, boleto.DigitoNossoNumero);
            }
        }

        public override IList<Dto.BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Writes a single-lot CNAB 240 remittance file to cedente.DiretorioPadraoArquivoRemessa.
        /// The boletos are expected to have been through ValidaBoleto already, because segment P
        /// reads NossoNumeroOriginal and the padded agency and account.
        /// </summary>
        public override void GerarArquivo240(IList<Dto.Boleto> listaBoleto, Cedente cedente)
        {
            var listRemessa = new List<IModelo>
                              {
                                  GerarRemessa240Header(cedente),
                                  GerarRemessa240HeaderLote(cedente)
                              };

            // Counts the detail records inside the lot, numbered from 1. For each boleto it adds
            // two (segments P and Q), plus a third when a segment R is written.
            var numeroSequencial = 0;

            foreach (var boleto in listaBoleto)
            {
                // Every boleto is given this cedente, replacing whatever it held, because the
                // segment builders read the bank code, the account and the convênio through
                // boleto.Cedente.
                boleto.Cedente = cedente;

                numeroSequencial++;
                listRemessa.Add(GerarRemessa240SegmentoP(boleto, numeroSequencial));

                numeroSequencial++;
                listRemessa.Add(GerarRemessa240SegmentoQ(boleto, numeroSequencial));

                // Segment R, which carries the fine (multa) data, is only written when PercMulta
                // is positive.
                if (boleto.PercMulta > 0)
                {
                    numeroSequencial++;
                    listRemessa.Add(GerarRemessa240SegmentoR(boleto, numeroSequencial));
                }
            }

            // Both trailers derive their record counts from the final sequence number. For
            // example, two boletos without a fine give sequence 4, a lot count of 6 and a file
            // count of 8.
            listRemessa.Add(GerarRemessa240TrailerLote(cedente, listaBoleto, numeroSequencial));
            listRemessa.Add(GerarRemessa240Trailer(cedente, listaBoleto, numeroSequencial));

            // Each type listed here is a FileHelpers record class. When writing, every object in
            // listRemessa must be an instance of one of these types.
            var engine = new MultiRecordEngine(typeof(Header),
                                               typeof(HeaderLote),
                                               typeof(SegmentoP),
                                               typeof(SegmentoQ),
                                               typeof(SegmentoR),
                                               typeof(TraillerLote),
                                               typeof(Trailler));

            engine.RecordSelector = RemessaCustomSelector240;

            // File name is "R" + 3-digit bank code + 4-digit sequence, e.g. bank 1 with sequence
            // 25 gives "R0010025.txt". The path is joined with a backslash.
            var nomeArquivoRemessa = string.Format("R{0}{1}.txt", cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3), cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4));
            var pathCompletoArquivoRetorno = string.Format(@"{0}\{1}", cedente.DiretorioPadraoArquivoRemessa, nomeArquivoRemessa);

            if (!Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            engine.WriteFile(pathCompletoArquivoRetorno, listRemessa);
        }

        /// <summary>
        /// Chooses the remittance record class for a line the engine parses. Position 7 holds the
        /// record type, and for type '3' position 13 holds the segment letter. Returning null
        /// assigns no record type to the line. A type '3' line shorter than 14 characters, or any
        /// non-empty line shorter than 8, throws IndexOutOfRangeException.
        /// </summary>
        private static Type RemessaCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0) return null;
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
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the file header record, type 0 in lot 0. Tax-ID digits longer than 11 (a CNPJ)
        /// give registration type 2, and anything else gives 1 (CPF). Convert.ToInt64 throws if the
        /// tax ID, carteira, agency or account is empty or not numeric.
        /// </summary>
        private IModelo GerarRemessa240Header(Cedente cedente)
        {
            var header = new Header
                         {
                             ControleBanco = cedente.Banco.Codigo,
                             ControleLote = 0,
                             ControleRegistro = 0,
                             Cnab_01 = string.Empty,

                             EmpresaInscricaoTipo = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                             EmpresaInscricaoNumero = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),

                             NumeroConvenioBB = cedente.Convenio,
                             CobrancaCedenteBB = 14,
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

                             ArquivoCodigo = 1,
                             ArquivoDataGeracao = DateTime.Today,
                             ArquivoHoraGeracao = DateTime.Now,
                             ArquivoNumeroSeqArquivo = cedente.NumeroSequencial,
                             ArquivoLayout = 083,
                             ArquivoDensidadeGravacao = 0,
                             CampoReservado22 = string.Empty,
                             CampoReservado23 = string.Empty,
                             CampoReservado24 = string.Empty
                         };

            return header;
        }

        /// <summary>
        /// Builds lot 1's header for the "R" service operation, repeating the company, convênio and
        /// account data of the file header; the remittance number comes from
        /// cedente.NumeroSequencial.
        /// </summary>
        private IModelo GerarRemessa240HeaderLote(Cedente cedente)
        {
            var headerLote = new HeaderLote
                             {
                                 ControleBanco = cedente.Banco.Codigo,
                                 ControleLote = 1,
                                 ControleRegistro = 1,
                                 ServicoOperacao = "R",
                                 Servico = 1,
                                 CampoReservado06 = string.Empty,
                                 ServicoLayoutLote = 42,
                                 CampoReservado08 = string.Empty,

                                 EmpresaInscricaoTipo = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                                 EmpresaInscricaoNumero = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),

                                 NumeroConvenioBB = cedente.Convenio,
                                 CobrancaCedenteBB = 14,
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

            return headerLote;
        }

        /// <summary>
        /// Builds the segment P record, which carries the title's main data. numeroSequencial is
        /// its position within the lot, as counted by GerarArquivo240.
        /// </summary>
        private IModelo GerarRemessa240SegmentoP(Dto.Boleto boleto, long numeroSequencial)
        {
            var segmentoP = new SegmentoP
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

                                NossoNumero = string.Format("{0}{1}", boleto.Cedente.Convenio, boleto.NossoNumeroOriginal)
                            };

            // Carteira 17 is sent as carteira code 7 and every other carteira as 1.
            // Carteira.Numero() must be numeric, or Convert.ToInt64 throws.
            if (Convert.ToInt64(boleto.Carteira.Numero()) == 17)
            {
                segmentoP.CodigoCarteira = 7;
            }
            else
            {
                segmentoP.CodigoCarteira = 1;
            }

            segmentoP.FormaCadastramentoTitulo = 1;
            segmentoP.TipoDeDocumento = 1;
            segmentoP.IdentificacaoEmissaoBoleto = 0;
            segmentoP.IdentificacaoDaDistribuicao = 0;
            segmentoP.NumeroDocumento = boleto.NumeroDocumento;
            segmentoP.Vencimento = boleto.DataVencimento;
            segmentoP.ValorTitulo = boleto.ValorBoleto;
            segmentoP.AgenciaCobradora = 0;
            segmentoP.DacAgenciaCobradora = 0;
            segmentoP.EspecieTitulo = Convert.ToInt64(boleto.EspecieDocumento.Codigo);
            segmentoP.Aceite = boleto.Aceite;
            segmentoP.DataEmissaoTitulo = boleto.DataDocumento;
            segmentoP.CodigoDoJuros = 1;
            // Optional dates are written as ddMMyyyy, and a null date becomes eight zeros.
            segmentoP.DataJurosMora = boleto.DataJurosMora?.ToString("ddMMyyyy") ?? "00000000";
            segmentoP.JurosUmDia = boleto.JurosMora;
            segmentoP.CodigoDoDesconto = 0;
            segmentoP.DataDesconto = boleto.DataDesconto?.ToString("ddMMyyyy") ?? "00000000";
            segmentoP.ValorDesconto = boleto.ValorDesconto;
            segmentoP.ValorIof = boleto.Iof;
            segmentoP.ValorAbatimento = boleto.Abatimento;
            // HandleErp is sent as the company's own title identifier; LerArquivoRetorno240 reads
            // that field back first when it rebuilds NossoNumero.
            segmentoP.IdentificacaoTituloEmpresa = boleto.HandleErp.ToString();
            segmentoP.CodigoProtesto = boleto.CodigoProtesto;
            segmentoP.DiasProtesto = boleto.DiasProtesto;
            segmentoP.CodigoBaixa = boleto.CodigoBaixa;
            segmentoP.DiasBaixa = boleto.DiasBaixa;
            segmentoP.CodigoMoeda = boleto.Moeda;
            segmentoP.NumeroContratoOperacao = 0;
            segmentoP.CampoReservado42 = string.Empty;

            return segmentoP;
        }

        /// <summary>
        /// Builds segment Q with the payer's (sacado) data. The tax-ID rule is the same one used in
        /// the headers, and no guarantor (avalista) is sent.
        /// </summary>
        private IModelo GerarRemessa240SegmentoQ(Dto.Boleto boleto, long numeroSequencial)
        {
            var segmentoQ = new SegmentoQ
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
                                CodigoInscricaoAvalista = 0,
                                NumeroInscricaoAvalista = 0,
                                NomeAvalista = string.Empty,
                                CampoReservado20 = 0,
                                CampoReservado21 = string.Empty,
                                CampoReservado23 = string.Empty
                            };

            return segmentoQ;
        }

        /// <summary>
        /// Builds segment R with the fine data. Both the second and third discount fields are
        /// filled from the boleto's single discount date and value, and a null date becomes eight
        /// zeros.
        /// </summary>
        private IModelo GerarRemessa240SegmentoR(Dto.Boleto boleto, long numeroSequencial)
        {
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
                                DataDesconto2 = boleto.DataDesconto?.ToString("ddMMyyyy") ?? "00000000",
                                ValorDesconto2 = boleto.ValorDesconto,
                                CodigoDoDesconto3 = 0,
                                DataDesconto3 = boleto.DataDesconto?.ToString("ddMMyyyy") ?? "00000000",
                                ValorDesconto3 = boleto.ValorDesconto,
                                CodigoDaMulta = 1,
                                DataMulta = boleto.DataMulta?.ToString("ddMMyyyy") ?? "00000000",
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

        /// <summary>
        /// Lot trailer: the lot's record count is the detail count plus 2, for the lot header and
        /// the lot trailer.
        /// </summary>
        private IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<Dto.Boleto> listaBoleto, long numeroSequencial)
        {
            var trailerLote = new TraillerLote
                              {
                                  CodigoBanco = cedente.Banco.Codigo,
                                  CodigoLote = 1,
                                  TipoRegistro = 5,
                                  CampoReservado04 = string.Empty,
                                  QuantidadeRegistroLote = numeroSequencial + 2,
                                  AvisoBancario = string.Empty,
                                  CampoReservado15 = string.Empty
                              };

            return trailerLote;
        }

        /// <summary>
        /// File trailer with a single lot. The total is the detail count plus 4, for the file
        /// header, lot header, lot trailer and file trailer.
        /// </summary>
        private IModelo GerarRemessa240Trailer(Cedente cedente, IList<Dto.Boleto> listaBoleto, long numeroSequencial)
        {
            var trailer = new Trailler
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

            return trailer;
        }

        public override void GerarArquivo400(IList<Dto.Boleto> listaBoleto, Cedente cedente)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Reads a CNAB 240 return file and builds one BoletoRetorno for each T segment that is
        /// followed by a U segment. It checks the total against the lot trailer and throws when the
        /// two disagree.
        /// </summary>
        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            var engine = new MultiRecordEngine(typeof(Retorno.Modelo240.Header),
                                               typeof(Retorno.Modelo240.HeaderLote),
                                               typeof(Retorno.Modelo240.SegmentoT),
                                               typeof(Retorno.Modelo240.SegmentoU),
                                               typeof(Retorno.Modelo240.TraillerLote),
                                               typeof(Retorno.Modelo240.Trailler));

            engine.RecordSelector = RetornoCustomSelector240;

            engine.RecordSelector = RetornoCustomSelector240;
            var retorno = engine.ReadFile(pathCompletoArquivoRetorno);

            var listaRetorno = new List<BoletoRetorno>();

            // T holds the title data and U holds the values and dates. Each T is kept until the
            // next U arrives, and the pair is then merged; a U without a preceding T is combined
            // with an empty T.
            var segmentoT = new Retorno.Modelo240.SegmentoT();
            var segmentoU = new Retorno.Modelo240.SegmentoU();

            long qtdTransacoesRetorno = 0;

            foreach (var objRetorno in retorno)
            {
                if (objRetorno.GetType() == typeof(Retorno.Modelo240.TraillerLote))
                {
                    // Derives the expected title count from the lot's record count, minus the lot
                    // header and trailer, divided by two segments per title. For example, 8
                    // records give 3 titles. Only the last lot trailer in the file is kept.
                    qtdTransacoesRetorno = ((Retorno.Modelo240.TraillerLote)objRetorno).QuantidadeRegistroLote;
                    qtdTransacoesRetorno = (qtdTransacoesRetorno - 2) / 2;
                }
                else if (objRetorno.GetType() == typeof(Retorno.Modelo240.SegmentoT)
                         || objRetorno.GetType() == typeof(Retorno.Modelo240.SegmentoU))
                {
                    if (objRetorno.GetType() == typeof(Retorno.Modelo240.SegmentoT))
                    {
                        segmentoT = (Retorno.Modelo240.SegmentoT)objRetorno;
                    }
                    else
                    {
                        segmentoU = (Retorno.Modelo240.SegmentoU)objRetorno;

                        var boletoRetorno = new BoletoRetorno();

                        boletoRetorno.Banco = Codigo.ToString().CompletarZerosEsquerda(3);
                        boletoRetorno.ContaCorrente = string.Format("{0}", segmentoT.NumeroContaCorrente);

                        boletoRetorno.DataVencimento = segmentoT.DataVencimento;
                        boletoRetorno.DataOcorrencia = segmentoU.DataOcorrencia;
                        boletoRetorno.DataCredito = segmentoU.DataCredito;
                        // Uses the first 15 characters of the company identifier (the HandleErp
                        // sent in segment P) when it is not blank. Otherwise it uses the 13
                        // characters that start at index 7 of the bank's title identifier. Either
                        // text must parse as a long.
                        boletoRetorno.NossoNumero = segmentoT.IdentificacaoTituloEmpresa.Trim().Length > 0 ? Convert.ToInt64(segmentoT.IdentificacaoTituloEmpresa.Substring(0, 15)) : Convert.ToInt64(segmentoT.IdentificacaoTitulo.Substring(7, 13).Trim());
                        boletoRetorno.NumeroDocumento = segmentoT.NumeroDocumento.Trim();
                        boletoRetorno.ValorTitulo = segmentoT.ValorTitulo;
                        boletoRetorno.ValorJuros = segmentoU.JurosMulta;
                        // The reported discount includes the U segment's other expenses.
                        boletoRetorno.ValorDesconto = (segmentoU.ValorDesconto + segmentoU.ValorOutrasDespesas);
                        boletoRetorno.ValorMulta = 0;
                        boletoRetorno.ValorOutrosCreditos = segmentoU.ValorOutrosCreditos;
                        boletoRetorno.ValorOutrosAcrescimos = 0;
                        boletoRetorno.TarifaCobranca = segmentoT.ValorDespesaCobranca;
                        boletoRetorno.ValorCredito = segmentoU.ValorLiquidoCreditado;
                        boletoRetorno.NomePagador = segmentoT.NomePagador;

                        boletoRetorno.Ocorrencia = new OcorrenciaRetorno(segmentoT.CodigoOcorrencia);
                        boletoRetorno.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(boletoRetorno.Ocorrencia.Codigo, segmentoT.IdentificacaoRegistroRejeitado1);
                        boletoRetorno.OcorrenciaErp = string.Empty;

                        // Occurrence codes "06" and "17" mark the return with OperacaoTrade "03";
                        // every other code leaves OperacaoTrade unset.
                        if (boletoRetorno.Ocorrencia.Codigo == "06" || boletoRetorno.Ocorrencia.Codigo == "17")
                        {
                            boletoRetorno.OperacaoTrade = "03";
                        }

                        listaRetorno.Add(boletoRetorno);

                        // Resets both holders after each title, so that data from one pair cannot
                        // leak into the next.
                        segmentoT = new Retorno.Modelo240.SegmentoT();
                        segmentoU = new Retorno.Modelo240.SegmentoU();
                    }
                }
            }

            // A mismatch, including a file that has no lot trailer at all (expected count 0 while
            // titles were read), aborts the whole read, and no partial list is returned.
            if (qtdTransacoesRetorno != listaRetorno.Count())
            {
                throw new Exception("Qtd de documentos lidos não confere com o total de documentos no arquivo. Verifique o layout do arquivo.");
            }

            return listaRetorno;
        }

        /// <summary>
        /// Return-file counterpart of RemessaCustomSelector240, recognising T and U detail
        /// segments. It checks that the first character is a digit, not position 7, before
        /// switching on position 7.
        /// </summary>
        private static Type RetornoCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0) return null;
            if (!char.IsNumber(recordLine[0])) return null;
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

        /// <summary>
        /// Keeps the text before the first hyphen, e.g. "17-019" gives "17"; a carteira without a
        /// hyphen is returned whole.
        /// </summary>
        private string LimparCarteira(string carteira)
        {
            return carteira.Split('-')[0];
        }

        /// <summary>
        /// Mod-10 check digit: walks from the rightmost digit with weights 2, 1, 2 and so on,
        /// replaces any product above 9 with the sum of its digits, and returns (10 - sum mod 10)
        /// mod 10. For example, "12" gives 2×2 + 1×1 = 5, so the result is 5, and "7" gives 14,
        /// then 1+4 = 5, so it is also 5. A non-digit character throws.
        /// </summary>
        public override int Mod10(string text)
        {
            int num2 = 0;
            int num5 = 2;

            for (var num3 = text.Length; num3 > 0; num3--)
            {
                var num4 = Convert.ToInt32(Strings.Mid(text, num3, 1)) * num5;
                if (num4 > 9)
                    num4 = ((num4 / 10) + (num4 % 10));
                num2 += num4;
                num5 = (num5 == 2) ? 1 : 2;
            }

            return ((10 - num2 % 10) % 10);
        }

        /// <summary>
        /// Mod-11 check digit with weights that start at 2 from the right and wrap back to 2 after
        /// reaching b. The result is 11 minus sum mod 11, and 10, 11 and 1 are all reported as 1.
        /// For example, "123" with b = 9 gives 3×2 + 2×3 + 1×4 = 16, 16 mod 11 = 5, so the result
        /// is 6.
        /// </summary>
        public override int Mod11(string seq, int b)
        {
            int numSoma = 0;
            int numFator = 2;

            for (int numX = seq.Length; numX > 0; numX--)
            {
                numSoma = numSoma + Convert.ToInt32(Strings.Mid(seq, numX, 1)) * numFator;
                if (numFator == b)
                    numFator = 2;
                else
                    numFator = numFator + 1;
            }
            int result = (11 - (numSoma % 11));
            if ((result > 9) || (result == 0) || (result == 1))
                result = 1;

            return result;
        }

        /// <summary>
        /// Nosso número check digit: weights run 9, 8 and so on down to 2 from the rightmost digit,
        /// then wrap back to 9. The digit is the plain remainder mod 11, with 0 giving "0" and 10
        /// giving "X". For example, "12" gives 2×9 + 1×8 = 26, and 26 mod 11 = 4, so the result is
        /// "4".
        /// </summary>
        private string Mod11NossoNumero(string numero)
        {
            string result;
            var num2 = 0;
            var num4 = 9;
            var index = numero.Length - 1;
            while (index >= 0)
            {
                num2 += int.Parse(numero[index].ToString()) * num4;
                // The pre-decrement lowers num4 before it is assigned, so each step reduces the
                // weight by exactly one until 2 resets it to 9.
                num4 = (num4 == 2) ? 9 : --num4;
                index += -1;
            }
            switch ((num2 % 11))
            {
                case 0:
                    result = "0";
                    break;

                case 10:
                    result = "X";
                    break;

                default:
                    result = (num2 % 11).ToString();
                    break;
            }
            return result;
        }
    }
}
