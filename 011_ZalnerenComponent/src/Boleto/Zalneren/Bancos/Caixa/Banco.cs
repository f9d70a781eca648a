/*
 * Implements boleto handling for bank code 104: it validates and normalizes a boleto, builds its
 * barcode, typed line and formatted nosso número, writes a 240-column remittance file and reads a
 * 240-column return file. ValidaBoleto runs the formatting steps in a fixed order. The barcode
 * comes first, then the typed line, which slices the barcode, then the nosso número, which
 * replaces the raw 15-digit value with a display form. GerarArquivo240 turns a list of boletos
 * into header, lot header, P/Q/R segments and trailers, and a FileHelpers MultiRecordEngine writes
 * them, choosing each line's record type from the characters at index 7 and 13.
 * LerArquivoRetorno240 reads T and U segment pairs into BoletoRetorno objects and checks their
 * count against the lot trailer, and check digits come from two modulus-11 routines with weights 2
 * to 9.
 */
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    /// <summary>
    /// Bank-specific subclass of AbstractBanco; FormataCodigoBarra and FormataNossoNumero call the
    /// base version first and then overwrite its results.
    /// </summary>
    class Banco : AbstractBanco
    {
        /// <summary>
        /// Barcode general check digit; FormataCodigoBarra writes it and inserts it into the
        /// barcode right away.
        /// </summary>
        private int _dvBoleto = 0;

        /// <summary>
        /// Sets the bank identity; Codigo is padded to three characters when it is placed in the
        /// barcode, the typed line and each return record.
        /// </summary>
        public Banco()
        {
            try
            {
                this.Codigo = 104;
                this.Digito = "0";
                this.Nome = "CAIXA ECONOMICA FEDERAL";
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the original as inner exception.
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        /// <summary>
        /// Checks the input, pads agency and nosso número, fills defaults and then builds barcode,
        /// typed line, nosso número and document number; every exception, validation ones included,
        /// comes out wrapped as "Erro ao validar boleto.".
        /// </summary>
        public override void ValidaBoleto(BoletosDTO boleto)
        {
            try
            {
                // Exact, case-sensitive comparison on boleto.Carteira; any other value is
                // rejected.
                if (!boleto.Carteira.Equals("SR") && !boleto.Carteira.Equals("RG"))
                    throw new Exception("Somente carteira 'SR' e 'RG' estão disponíveis. Verifique.");

                // The limit of 15 matches the width the nosso número is padded to further down.
                if (boleto.NossoNumero.Length > 15)
                    throw new Exception("Nosso número inválido. O nosso número não deve conter mais que 15 caracteres.");

                if (string.IsNullOrEmpty(boleto.NossoNumero))
                    throw new NotImplementedException("Nosso número não foi informado.");

                if (!boleto.NossoNumero.SomenteNumeros())
                    throw new NotImplementedException(string.Format("Nosso número para a carteira {0} inválido.", boleto.Carteira));

                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                    throw new NotImplementedException("A quantidade de dígitos da Agência não pode ser superior a 4 números.");

                // Padding comes after the length check, so "123" becomes "0123" and the value is
                // then converted to a number in the file header and segments.
                boleto.Cedente.InformacaoConta.Agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);

                if (boleto.Cedente.InformacaoConta.Conta.Length > 8)
                    throw new NotImplementedException("A quantidade de dígitos da Conta não pode ser superior a 8 números.");

                // The 6 or 7 length chosen here decides which campo livre branch
                // FormataCodigoBarra takes.
                if (boleto.Cedente.Convenio.ToString().Length != 6 && boleto.Cedente.Convenio.ToString().Length != 7)
                    throw new NotImplementedException(string.Format("Para a carteira {0}, o número do convênio deve ter 6 ou 7 posições", boleto.Carteira));

                // With exactly 15 characters, the Substring(0,3), (3,3) and (6,9) slices in
                // FormataCodigoBarra cover the whole value; "123" becomes twelve zeros followed by
                // "123".
                boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(15);

                // -1 marks a cedente digit that was not supplied, so it is derived from
                // Cedente.Codigo with Mod11Base9.
                if (boleto.Cedente.DigitoCedente == -1)
                    boleto.Cedente.DigitoCedente = Mod11Base9(boleto.Cedente.Codigo);

                // DateTime.MinValue is the value of an unset DateTime, so a missing issue date
                // becomes the current time.
                if (boleto.DataDocumento == DateTime.MinValue)
                    boleto.DataDocumento = DateTime.Now;

                if (boleto.Cedente.Codigo.Length > 7)
                    throw new Exception("O código do cedente deve conter apenas 7 dígitos");

                // Keeps the padded 15-digit value before FormataNossoNumero turns NossoNumero into
                // its display form.
                boleto.NossoNumeroOriginal = boleto.NossoNumero;

                boleto.QuantidadeMoeda = 0;

                // Order matters: the typed line reads slices of CodigoBarra, and the barcode needs
                // the raw 15-digit NossoNumero that FormataNossoNumero replaces afterwards.
                FormataCodigoBarra(boleto);

                FormataLinhaDigitavel(boleto);

                FormataNossoNumero(boleto);

                FormataNumeroDocumento(boleto);

                // The default payment place is used only when none was given.
                if (string.IsNullOrEmpty(boleto.LocalPagamento))
                    boleto.LocalPagamento = "PREFERENCIALMENTE NAS CASAS LOTÉRICAS E AGÊNCIAS DA CAIXA";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar boleto.", ex);
            }
        }

        /// <summary>
        /// Builds bank code, currency, due factor, 10-digit value, campo livre and its check digit,
        /// then inserts the general check digit after the fourth character.
        /// </summary>
        public override void FormataCodigoBarra(BoletosDTO boleto)
        {
            base.FormataCodigoBarra(boleto);

            try
            {
                // Removing both separators makes the result independent of the culture's decimal
                // separator; 123.45 gives "12345", padded to "0000012345".
                string valorBoletoGeracao = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
                valorBoletoGeracao = valorBoletoGeracao.CompletarZerosEsquerda(10);

                // This convênio check digit is used only by the 6-digit branch.
                int dv = Mod11Base9(boleto.Cedente.Convenio.ToString());
                // Reads Cedente.Carteira, not the boleto.Carteira checked in ValidaBoleto; "RG"
                // gives 1 and anything else gives 2.
                var nossoNumeroECarteira = boleto.Cedente.Carteira.Equals("RG") ? 1 : 2;

                string campoLivre = "";
                // Both branches give 24 characters when NossoNumero has 15: a 6-digit convênio
                // plus its check digit, or a 7-digit convênio alone, followed by 3+1+3+1+9
                // characters that include the carteira flag and the literal digit 4.
                if(boleto.Cedente.Convenio.ToString().Length <= 6)
                {
                    campoLivre = $"{boleto.Cedente.Convenio}{dv}{boleto.NossoNumero.Substring(0, 3)}{nossoNumeroECarteira}{boleto.NossoNumero.Substring(3, 3)}{4}{boleto.NossoNumero.Substring(6, 9)}";
                }
                else if (boleto.Cedente.Convenio.ToString().Length == 7)
                {
                    campoLivre = $"{boleto.Cedente.Convenio}{boleto.NossoNumero.Substring(0, 3)}{nossoNumeroECarteira}{boleto.NossoNumero.Substring(3, 3)}{4}{boleto.NossoNumero.Substring(6, 9)}";
                }

                // This check digit of the campo livre is appended as the last character of the
                // barcode.
                int DigitoPosicao4 = Mod11Base9(campoLivre);

                boleto.CodigoBarra = Codigo.ToString().CompletarZerosEsquerda(3) +
                    boleto.Moeda +
                    FatorVencimento(boleto) +
                    valorBoletoGeracao +
                    campoLivre +
                    DigitoPosicao4;

                // The general digit is computed over the barcode before it contains that digit;
                // Mod11Base9CodBarra maps 0, 10 and 11 to 1.
                _dvBoleto = Mod11Base9CodBarra(boleto.CodigoBarra);

                // Stored so FormataLinhaDigitavel reuses the same factor instead of recomputing
                // it.
                boleto.FatorVencimento = FatorVencimento(boleto);
                // When the assembled string has 43 characters, Left(4) and Right(39) cover it
                // exactly and the result has 44 characters with the general digit at index 4.
                boleto.CodigoBarra = string.Concat(Strings.Left(boleto.CodigoBarra, 4), _dvBoleto, Strings.Right(boleto.CodigoBarra, 39));
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }
        }

        /// <summary>
        /// Needs CodigoBarra as built by FormataCodigoBarra: the general digit sits at index 4 and
        /// the campo livre plus its digit fill indexes 19 to 43.
        /// </summary>
        public override void FormataLinhaDigitavel(BoletosDTO boleto)
        {
            string valorBoletoGeracao = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
            valorBoletoGeracao = valorBoletoGeracao.CompletarZerosEsquerda(10);

            string campo1 = string.Empty;
            string campo2 = string.Empty;
            string campo3 = string.Empty;
            string campo4 = string.Empty;
            string campo5 = string.Empty;

            // Bank code and currency plus the first five campo livre characters; index 19 follows
            // bank(3), currency, general digit, factor and 10-digit value when currency has one
            // character and the factor four.
            campo1 = $"{Codigo.ToString().CompletarZerosEsquerda(3)}{boleto.Moeda}{boleto.CodigoBarra.Substring(19, 5)}";
            campo1 += Mod10(campo1);
            // The dot goes after the fifth character, so ABCDEFGHIJ becomes ABCDE.FGHIJ; campo2
            // and campo3 get the same treatment.
            campo1 = campo1.Insert(5, ".");

            campo2 = boleto.CodigoBarra.Substring(24, 10);
            campo2 += Mod10(campo2);
            campo2 = campo2.Insert(5, ".");

            campo3 = boleto.CodigoBarra.Substring(34, 10);
            campo3 += Mod10(campo3);
            campo3 = campo3.Insert(5, ".");

            // The fourth field is the barcode general check digit, taken back from index 4.
            campo4 = boleto.CodigoBarra.Substring(4, 1);
            // Falls back to computing the factor when FormataCodigoBarra has not stored one.
            campo5 = (string.IsNullOrEmpty(boleto.FatorVencimento) ? FatorVencimento(boleto) : boleto.FatorVencimento) + valorBoletoGeracao;
            boleto.LinhaDigitavel = $"{campo1} {campo2} {campo3} {campo4} {campo5}";
        }

        /// <summary>
        /// Prefixes the carteira flag and the digit 4 to the 15-digit value and appends a
        /// Mod11Base9 digit; for carteira RG and "000000000000123" it checks "14000000000000123"
        /// and stores "14/000000000000123-d".
        /// </summary>
        public override void FormataNossoNumero(BoletosDTO boleto)
        {
            base.FormataNossoNumero(boleto);

            // NossoNumeroOriginal keeps the unprefixed value that segment P later converts to a
            // number.
            boleto.NossoNumeroOriginal = boleto.NossoNumero;

            int nossoNumeroECarteira = boleto.Cedente.Carteira.Equals("RG") ? 1 : 2;

            boleto.NossoNumero = $"{nossoNumeroECarteira}{4}{boleto.NossoNumero}";
            boleto.DigitoNossoNumero = Mod11Base9(boleto.NossoNumero).ToString();
            boleto.NossoNumero = $"{nossoNumeroECarteira}{4}/{boleto.NossoNumeroOriginal}-{boleto.DigitoNossoNumero}";
        }

        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        public override void GerarArquivo240(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            List<IModelo> listaArquivoRemessa = new List<IModelo>();
            listaArquivoRemessa.Add(GerarRemessa240Header(cedente));
            listaArquivoRemessa.Add(GerarRemessa240HeaderLote(cedente));

            int current = 0;
            foreach (BoletosDTO boleto in listaBoleto)
            {
                // Overwrites each boleto's Cedente so segment builders read bank, agency and
                // convênio from the cedente passed in.
                boleto.Cedente = cedente;

                // One running counter numbers every detail record in the lot: P, Q and the
                // optional R.
                current++;
                listaArquivoRemessa.Add(GerarRemessa240SegmentoP(boleto, (current)));

                current++;
                listaArquivoRemessa.Add(GerarRemessa240SegmentoQ(boleto, (current)));

                // A segment R is written only when a fine percentage is set.
                if (boleto.PercMulta <= 0)
                    continue;

                current++;
                listaArquivoRemessa.Add(GerarRemessa240SegmentoR(boleto, (current)));
            }

            // After the loop current equals the number of detail records; two boletos with one
            // fine give P1 Q2 R3 P4 Q5, so current is 5.
            listaArquivoRemessa.Add(GerarRemessa240TrailerLote(cedente, listaBoleto, current));

            listaArquivoRemessa.Add(GerarRemessa240Trailer(cedente, listaBoleto, current));

            // The engine has to know every record class it may write; the selector below maps
            // lines back to these types.
            var engine = new FileHelpers.MultiRecordEngine(typeof(Remessa.Modelo240.Header),
                typeof(Remessa.Modelo240.HeaderLote),
                typeof(Remessa.Modelo240.SegmentoP),
                typeof(Remessa.Modelo240.SegmentoQ),
                typeof(Remessa.Modelo240.SegmentoR),
                typeof(Remessa.Modelo240.TraillerLote),
                typeof(Remessa.Modelo240.Trailler));

            engine.RecordSelector = new FileHelpers.RecordTypeSelector(RemessaCustomSelector240);

            // Bank code padded to 3 and sequence to 4, so bank 104 with sequence 12 gives
            // "R1040012.txt".
            string nomeArquivo = string.Format("R{0}{1}.txt", cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3), cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4));
            // The path is joined with a literal backslash, not Path.Combine.
            string pathCompletoArquivoRemessa = string.Format(@"{0}\{1}", cedente.DiretorioPadraoArquivoRemessa, nomeArquivo);
            // Creates the target folder when it is missing, so WriteFile has a place to write.
            if (!Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            engine.WriteFile(pathCompletoArquivoRemessa, listaArquivoRemessa);
        }

        /// <summary>
        /// Picks the record class from the record type at index 7 and, for detail records, the
        /// segment letter at index 13; any other line gets null, so no type is chosen.
        /// </summary>
        private static Type RemessaCustomSelector240(FileHelpers.MultiRecordEngine engine, string recordLine)
        {
            // An empty line gets null before the index checks, which would go past the end of the
            // string.
            if (recordLine.Length == 0)
                return null;

            if (!Char.IsNumber(recordLine[7]))
                return null;

            switch (recordLine[7])
            {
                case '0':
                    return typeof(Remessa.Modelo240.Header);
                case '1':
                    return typeof(Remessa.Modelo240.HeaderLote);
                case '3':
                    switch (recordLine[13])
                    {
                        case 'P':
                            return typeof(Remessa.Modelo240.SegmentoP);
                        case 'Q':
                            return typeof(Remessa.Modelo240.SegmentoQ);
                        case 'R':
                            return typeof(Remessa.Modelo240.SegmentoR);
                        default:
                            return null;
                    }
                case '5':
                    return typeof(Remessa.Modelo240.TraillerLote);
                case '9':
                    return typeof(Remessa.Modelo240.Trailler);
                default:
                    return null;
            }
        }

        private IModelo GerarRemessa240Header(Cedente cedente)
        {
            // The inscription type is 2 when the unformatted CPF/CNPJ has more than 11 digits and
            // 1 otherwise; the layout number depends on whether Cedente.Codigo has 7 characters;
            // date and time come from the clock at call time, and Convert.ToInt64 throws on
            // non-numeric document or agency text.
            var headerArquivo = new Remessa.Modelo240.Header
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 0,
                TipoRegistro = 0,
                CampoReservado01 = string.Empty,
                CodigoInscricao = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                NumeroInscricao = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                CampoReservado02 = 0,
                Agencia = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                AgenciaDigito = cedente.InformacaoConta.DigitoAgencia,
                CodigoBeneficiario = cedente.Convenio,
                CampoReservado03 = 0,
                NomeEmpresa = cedente.Nome.Copiar(30),
                NomeBanco = cedente.Banco.Nome.Copiar(30),
                CampoReservado4 = string.Empty,
                CodigoArquivo = 01,
                DataGeracao = DateTime.Today,
                HoraGeracao = DateTime.Now,
                NumeroSeqArqRetorno = cedente.NumeroSequencial,
                LayoutArquivo = cedente.Codigo.Length == 7 ? 107 : 50,
                DensidadeGravacaoArquivo = 0,
                CampoReservado5 = string.Empty,
                SituacaoArquivo = "REMESSA-PRODUCAO",
                CampoReservado7 = string.Empty
            };

            return headerArquivo;
        }

        private IModelo GerarRemessa240HeaderLote(Cedente cedente)
        {
            // Lot header with lot number 1; when Cedente.Codigo has 7 characters the convênio
            // field is 0 and the layout number changes, otherwise the convênio is repeated here.
            var headerLote = new HeaderLote
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 1,
                Operacao = "R",
                CodigoServico = 1,
                CampoReservado01 = "00",
                LayoutLote = cedente.Codigo.Length == 7 ? 067 : 030,
                CampoReservado03 = string.Empty,
                CodigoInscricao = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                NumeroInscricao = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                CodigoBeneficiario = cedente.Convenio,
                CampoReservado04 = 0,
                Agencia = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                AgenciaDigito = cedente.InformacaoConta.DigitoAgencia,
                CodigoConvenio = cedente.Codigo.Length == 7 ? 0 : cedente.Convenio,
                CodigoModeloBoletoPersonalizado = 0,
                CampoReservado05 = 0,
                NomeEmpresa = cedente.Nome.Copiar(30),
                Mensagem1 = string.Empty,
                Mensagem2 = string.Empty,
                NumeroSequencialArqRetorno = cedente.NumeroSequencial,
                DataGravacao = DateTime.Today,
                DataCredito = 0,
                CampoReservado06 = string.Empty
            };

            return headerLote;
        }

        private IModelo GerarRemessa240SegmentoP(BoletosDTO boleto, long numeroSequencial)
        {
            // ModalidadeCarteira takes the first two characters of the formatted NossoNumero, the
            // prefix added by FormataNossoNumero, and the nosso número field takes
            // NossoNumeroOriginal, so ValidaBoleto must have run first; dates that are not set
            // become "00000000" and the discount code is 1 only when ValorDesconto is positive.
            var SegmentoP = new SegmentoP
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 3,
                NumeroRegistro = numeroSequencial,
                Segmento = "P",
                CampoReservado01 = string.Empty,
                CodigoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                Agencia = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
                AgenciaDigito = boleto.Cedente.InformacaoConta.DigitoAgencia,
                CodigoConvenio = boleto.Cedente.Convenio,
                CampoReservado02 = 0,
                CampoReservado03 = 0,
                ModalidadeCarteira = Convert.ToInt64(boleto.NossoNumero.Substring(0, 2)),
                NossoNumero = Convert.ToInt64(boleto.NossoNumeroOriginal),
                CodigoCarteira = 1,
                FormaCadastramentoTitulo = 1,
                TipoDeDocumento = 2,
                IdentificacaoEmissaoBoleto = 2,
                IdentificacaoDaDistribuicao = "0",
                NumeroDocumento = boleto.NumeroDocumento,
                CampoReservado04 = string.Empty,
                Vencimento = boleto.DataVencimento,
                ValorTitulo = boleto.ValorBoleto,
                AgenciaCobradora = 0,
                DacAgenciaCobradora = 0,
                EspecieTitulo = Convert.ToInt64(boleto.EspecieDocumento.Codigo),
                Aceite = boleto.Aceite,
                DataEmissaoTitulo = boleto.DataDocumento,
                CodigoDoJuros = 1,
                DataJurosMora = boleto.DataJurosMora?.ToString("ddMMyyyy") ?? "00000000",
                JurosUmDia = boleto.JurosMora,
                CodigoDoDesconto = boleto.ValorDesconto > 0 ? 1 : 0,
                DataDesconto = boleto.DataDesconto?.ToString("ddMMyyyy") ?? "00000000",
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

            return SegmentoP;
        }

        private IModelo GerarRemessa240SegmentoQ(BoletosDTO boleto, long numeroSequencial)
        {
            // The payer inscription type is 1 only for exactly 11 digits; the CEP is split at "-"
            // into prefix and suffix, and both parts must convert to Int64 or the conversion
            // throws.
            var segmentoQ = new SegmentoQ
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 3,
                NumeroRegistro = numeroSequencial,
                Segmento = "Q",
                CampoReservado01 = string.Empty,
                CodigoMovimentoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                CodigoInscricao = boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length == 11 ? 1 : 2,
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
                CampoReservado2 = 0,
                CampoReservado3 = string.Empty,
                CampoReservado4 = string.Empty
            };

            return segmentoQ;
        }

        private IModelo GerarRemessa240SegmentoR(BoletosDTO boleto, long numeroSequencial)
        {
            // Only the fine is filled: its code is always 1 and its date falls back to "00000000";
            // the second and third discounts are zeroed.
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
                DataMulta = boleto.DataMulta?.ToString("ddMMyyyy") ?? "00000000",
                ValorMulta = boleto.ValorMulta,
                EmailPagador = string.Empty,
                Mensagem03 = string.Empty,
                Mensagem04 = string.Empty,
                CampoReservado02 = string.Empty,
                CampoReservado03 = string.Empty

            };

            return segmentoR;
        }

        private IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<BoletosDTO> listaBoleto, long numeroSequencial)
        {
            // The lot count adds the lot header and lot trailer to the detail count; 5 details
            // give 7.
            var trillerLote = new TraillerLote
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 5,
                CampoReservado01 = string.Empty,
                QuantidadeRegistroLote = numeroSequencial + 2,
                AvisoBancario = string.Empty,
                CampoReservado15 = string.Empty
            };

            return trillerLote;
        }

        private IModelo GerarRemessa240Trailer(Cedente cedente, IList<BoletosDTO> listaBoleto, long numeroSequencial)
        {
            // Counts all records in the file: details plus file header, lot header, lot trailer
            // and file trailer, so 5 details give 9; there is always one lot.
            var trillerArquivo = new Trailler
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 9999,
                TipoRegistro = 9,
                CampoReservado04 = string.Empty,
                QuantidadeTotalLote = 1,
                QuantidadeTotalRegistro = numeroSequencial + 4,
                CampoReservado07 = 0,
                CampoReservado08 = string.Empty
            };

            return trillerArquivo;
        }

        public override void GerarArquivo400(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            // Reads every line with the types chosen by RetornoCustomSelector240; lines given null
            // are not turned into records.
            var engine = new FileHelpers.MultiRecordEngine(typeof(Retorno.Modelo240.Header),
                typeof(Retorno.Modelo240.HeaderLote),
                typeof(Retorno.Modelo240.SegmentoT),
                typeof(Retorno.Modelo240.SegmentoU),
                typeof(Retorno.Modelo240.TraillerLote),
                typeof(Retorno.Modelo240.Trailler));

            engine.RecordSelector = new FileHelpers.RecordTypeSelector(RetornoCustomSelector240);

            engine.RecordSelector = new FileHelpers.RecordTypeSelector(RetornoCustomSelector240);

            // Records come back in file order, which the T-then-U pairing below depends on.
            object[] resultado = engine.ReadFile(pathCompletoArquivoRetorno);

            IList<BoletoRetorno> lista = new List<BoletoRetorno>();

            // Holds the latest T and U; a boleto is built only when a U arrives, using the T read
            // before it.
            Retorno.Modelo240.SegmentoT SegmentoT = new Retorno.Modelo240.SegmentoT();
            Retorno.Modelo240.SegmentoU SegmentoU = new Retorno.Modelo240.SegmentoU();

            long QtdRegDetalhes = 0;

            foreach (var record in resultado)
            {
                if (record.GetType() == typeof(Retorno.Modelo240.TraillerLote))
                {
                    // Removes the lot header and lot trailer and halves, since each boleto has one
                    // T and one U; a lot count of 8 expects 3 boletos.
                    QtdRegDetalhes = ((Retorno.Modelo240.TraillerLote)record).QuantidadeRegistroLote - 2;
                    QtdRegDetalhes = QtdRegDetalhes / 2;
                    continue;
                }

                // Headers and file trailer carry nothing needed here.
                if (record.GetType() != typeof(Retorno.Modelo240.SegmentoT) && record.GetType() != typeof(Retorno.Modelo240.SegmentoU))
                {
                    continue;
                }

                if (record.GetType() == typeof(Retorno.Modelo240.SegmentoT))
                {
                    SegmentoT = (Retorno.Modelo240.SegmentoT)record;
                    // A T only waits for its U.
                    continue;
                }
                else if (record.GetType() == typeof(Retorno.Modelo240.SegmentoU))
                    SegmentoU = (Retorno.Modelo240.SegmentoU)record;

                BoletoRetorno boleto = new BoletoRetorno();
                boleto.Banco = Codigo.ToString().CompletarZerosEsquerda(3);
                // The convênio from segment T is stored as text in ContaCorrente.
                boleto.ContaCorrente = string.Format("{0}", SegmentoT.CodigoConvenio);
                boleto.DataVencimento = SegmentoT.DataVencimento;
                boleto.DataOcorrencia = SegmentoU.DataOcorrencia;
                boleto.DataCredito = SegmentoU.DataCredito;
                if (SegmentoT.NossoNumero.Trim().Length > 0)
                {
                    // A nonzero two-character prefix is dropped and the next 13 characters are
                    // parsed, so "140000000000123" gives 123; a "00" prefix parses all 15.
                    boleto.NossoNumero = SegmentoT.NossoNumero.Substring(0, 2) != "00" ? Convert.ToInt64(SegmentoT.NossoNumero.Substring(2, 13)) : Convert.ToInt64(SegmentoT.NossoNumero.Substring(0, 15));
                }
                else
                    boleto.NossoNumero = 0;

                boleto.NumeroDocumento = SegmentoT.NumeroDocumento.Trim();

                boleto.ValorTitulo = SegmentoT.ValorTitulo;
                boleto.ValorJuros = SegmentoU.JurosMulta;
                // Other expenses are added into the discount amount.
                boleto.ValorDesconto = SegmentoU.ValorDesconto + SegmentoU.ValorOutrasDespesas;
                boleto.ValorMulta = 0;
                boleto.ValorOutrosCreditos = SegmentoU.ValorOutrosCreditos;
                boleto.ValorOutrosAcrescimos = 0;
                boleto.TarifaCobranca = SegmentoT.ValorDespesaCobranca;
                boleto.ValorCredito = SegmentoU.ValorLiquidoCreditado;

                boleto.NomePagador = SegmentoT.NomePagador;
                boleto.Ocorrencia = new OcorrenciaRetorno(SegmentoT.CodigoOcorrencia);
                // The reason is looked up from the occurrence code together with the first
                // rejection field of segment T.
                boleto.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(boleto.Ocorrencia.Codigo, SegmentoT.IdentificacaoRegistroRejeitado1);

                boleto.OcorrenciaErp = string.Empty;
                boleto.OcorrenciaCodigo = boleto.Ocorrencia.Codigo;
                boleto.OcorrenciaDescricao = boleto.Ocorrencia.Descricao;

                boleto.MotivoOcorrenciaCampo = boleto.MotivoOcorrenciaRetorno.Campo;
                boleto.MotivoOcorrenciaCodigo = boleto.MotivoOcorrenciaRetorno.Codigo;
                boleto.MotivoOcorrenciaDescricao = boleto.MotivoOcorrenciaRetorno.Descricao;

                // Occurrence codes "06" and "17" set OperacaoTrade to "03"; other codes leave it
                // unset.
                if (boleto.Ocorrencia.Codigo == "06" || boleto.Ocorrencia.Codigo == "17")
                    boleto.OperacaoTrade = "03";
                

                lista.Add(boleto);
                // Fresh segments make sure no values carry over into the next pair.
                SegmentoT = new Retorno.Modelo240.SegmentoT();
                SegmentoU = new Retorno.Modelo240.SegmentoU();
            }

            // A count that does not match the trailer throws, so a partly matched file returns no
            // list.
            if (QtdRegDetalhes != lista.Count())
                throw new Exception("Qtd de documentos lidos não confere com o total de documentos no arquivo. Verifique o layout do arquivo.");

            return lista;
        }

        /// <summary>
        /// Same mapping as the remittance selector but for T and U segments; here the digit test
        /// looks at index 0 while the type is still read from index 7.
        /// </summary>
        private static Type RetornoCustomSelector240(FileHelpers.MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!Char.IsNumber(recordLine[0]))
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

        /// <summary>
        /// Rotina que calcula módulo 11 com base 9.
        /// </summary>
        /// <param name="seq">String para calcular módulo.</param>
        public override int Mod11Base9(string seq)
        {
            // Weights digits from right to left with 2, 3, up to 9 and back to 2; for "123" the
            // total is 3×2 + 2×3 + 1×4 = 16, 16 % 11 = 5, result 6.
            int Mod11Base9 = 0;
            int Mult = 2;
            int limite = 9;
            int total = 0;

            for (int Contador = seq.Length - 1; Contador >= 0; Contador--)
            {
                string Num = System.Convert.ToString(seq[Contador]);

                total = total + (System.Convert.ToInt32(Num) * Mult);

                // After weight 9 the cycle starts again at 2.
                if (Mult >= limite)
                    Mult = 2;
                else
                    Mult = Mult + 1;
            }

            // A total below 11 returns 11 minus the total with no remapping; a total of 6 returns
            // 5.
            if (total < 11)
            {
                Mod11Base9 = 11 - total;
                return Mod11Base9;
            }
            else
            {
                // Remainder 0 or 1 would give 11 or 10, which become 0; a total of 22 gives 0.
                Mod11Base9 = 11 - (total % 11);
                if ((Mod11Base9 > 9) || (Mod11Base9 == 0))
                    Mod11Base9 = 0;

                return Mod11Base9;
            }
        }

        /// <summary>
        /// Same weighting as Mod11Base9, but results of 0, 10 or 11 become 1 for the barcode
        /// general digit; a total of 22 gives 1 here and 0 in Mod11Base9.
        /// </summary>
        public override int Mod11Base9CodBarra(string seq)
        {
            int Mod11Base9 = 0;
            int Mult = 2;
            int limite = 9;
            int total = 0;

            for (int Contador = seq.Length - 1; Contador >= 0; Contador--)
            {
                string Num = System.Convert.ToString(seq[Contador]);

                total = total + (System.Convert.ToInt32(Num) * Mult);

                if (Mult >= limite)
                    Mult = 2;
                else
                    Mult = Mult + 1;
            }

            if (total < 11)
            {
                Mod11Base9 = 11 - total;
                return Mod11Base9;
            }
            else
            {
                Mod11Base9 = 11 - (total % 11);
                if ((Mod11Base9 > 9) || (Mod11Base9 == 0))
                    Mod11Base9 = 1;

                return Mod11Base9;
            }
        }
    }
}
