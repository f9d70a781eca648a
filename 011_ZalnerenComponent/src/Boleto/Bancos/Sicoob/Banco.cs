/*
 * Applies the Sicoob bank rules for boletos on top of AbstractBanco. It checks and zero-pads a
 * boleto's carteira, nosso número, agency and cedente code, then builds the 44-digit barcode, the
 * linha digitável and the formatted nosso número from them. ValidaBoleto runs those steps in a
 * fixed order, because later steps read fields that earlier ones write (DigitoNossoNumero,
 * CodigoBarra, FatorVencimento) and the last step rewrites NossoNumero. GerarArquivo240 turns
 * validated boletos into a CNAB 240 remessa file through FileHelpers' MultiRecordEngine.
 * LerArquivoRetorno240 reads a CNAB 240 retorno file and joins each U segment with the T segment
 * before it into a BoletoRetorno. Check digits come from the class's own Mod10, Mod11 and
 * Mod11NossoNumero routines.
 */
using System;
using System.Collections.Generic;
using FileHelpers;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Dto;
using Zalneren.Component.Boleto.Dto.Attributes;
using Convert = System.Convert;
using Zalneren.Component.Boleto.Dto.Retorno;
using Zalneren.Component.Infra.Extensions;
using Microsoft.VisualBasic;

namespace Zalneren.Component.Boleto.Bancos.Sicoob
{
    /// <summary>
    /// Sicoob implementation of AbstractBanco; the only instance state of its own is _dvBoleto, so
    /// boleto data passes between the formatting methods through the Dto.Boleto object itself.
    /// </summary>
    internal sealed class Banco : AbstractBanco
    {
        /// <summary>
        /// Sets the bank identity used throughout: Codigo 756 becomes the first three digits of the
        /// barcode and of campo1, and the banco field of each retorno record; Nome supplies the
        /// default LocalPagamento text.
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
                // Any failure is rethrown as a generic Exception with the original kept as
                // InnerException.
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        /// <summary>
        /// Barcode check digit from the last FormataCodigoBarra call; it is written and read only
        /// inside that method, so calls on the same instance overwrite it.
        /// </summary>
        int _dvBoleto;

        #region ISICOOB Membros

        /// <summary>
        /// Validation failures are thrown as NotImplementedException with a Portuguese message, but
        /// the catch below wraps them, so callers receive an Exception whose InnerException carries
        /// that message. The boleto is changed in place: the numeric fields are zero-padded and all
        /// derived fields are filled.
        /// </summary>
        public override void ValidaBoleto(Dto.Boleto boleto)
        {
            try
            {
                if (string.IsNullOrEmpty(boleto.Carteira))
                    throw new NotImplementedException("Carteira não informada.");

                // Only these two exact strings pass; the barcode and the remessa later split them
                // at "/", so "1/01" yields carteira "1" and modalidade "01".
                if (boleto.Carteira != "1/01" && boleto.Carteira != "3/03" )
                    throw new NotImplementedException("Somente carteira '1/01' e '3/03' estão disponíveis. Verifique.");
                
                if (string.IsNullOrEmpty(boleto.NossoNumero))
                    throw new NotImplementedException("Nosso número não foi informado.");

                if (!boleto.NossoNumero.SomenteNumeros())
                    throw new NotImplementedException(string.Format("Nosso número para a carteira {0} inválido.", boleto.Carteira));

                // Padding fixes the width that the barcode layout depends on; for example, "123"
                // becomes "0000123". An eighth digit is rejected instead of truncated.
                if (boleto.NossoNumero.Length > 7)
                    throw new NotImplementedException(string.Format("Para o convênio {0}, a quantidade máxima são de 7 de posições para o nosso número", boleto.Cedente.Convenio));
                else
                    boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(7);
                

                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                    throw new NotImplementedException("A quantidade de dígitos da Agência não pode ser superior a 4 números.");
                else
                    boleto.Cedente.InformacaoConta.Agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);

                if (boleto.Cedente.Codigo.Length > 7)
                    throw new NotImplementedException("A quantidade de dígitos da Conta não pode ser superior a 7 números.");
                else
                    boleto.Cedente.Codigo = boleto.Cedente.Codigo.CompletarZerosEsquerda(7);

                // Keeps the bare 7-digit number, because FormataNossoNumero later replaces
                // NossoNumero with "NNNNNNN-D" and GerarRemessa240SegmentoP reads this copy.
                boleto.NossoNumeroOriginal = boleto.NossoNumero;
                boleto.QuantidadeMoeda = 0;

                // Order matters. The barcode sets DigitoNossoNumero, CodigoBarra and
                // FatorVencimento, which the linha digitável reads. FormataNossoNumero comes after
                // both because it appends "-D" to NossoNumero, while the earlier two need the
                // plain 7 digits, such as NossoNumero[0] and Substring(1, 6).
                FormataCodigoBarra(boleto);
                FormataLinhaDigitavel(boleto);
                FormataNossoNumero(boleto);
                FormataNumeroDocumento(boleto);

                // With the constructor's Nome this gives "ATÉ O VENCIMENTO, PREFERENCIALMENTE NO
                // SICOOB METROPOLITANO"; a value already set by the caller is kept.
                if (string.IsNullOrEmpty(boleto.LocalPagamento))
                    boleto.LocalPagamento = ("Até o vencimento, preferencialmente no " + Nome).ToUpper();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar boleto.", ex);
            }
        }

        /// <summary>
        /// Builds a 43-character string without the general check digit, computes that digit with
        /// Mod11 (weights 2 to 9), and inserts it as the fifth character, which gives the 44-digit
        /// barcode. It expects the widths set by ValidaBoleto: a 4-digit agency, a 7-digit cedente
        /// code and a 7-digit nosso número.
        /// </summary>
        public override void FormataCodigoBarra(Dto.Boleto boleto)
        {
            base.FormataCodigoBarra(boleto);

            try
            {
                // "f" formats with two decimals, and removing both separators leaves the value in
                // cents whatever the culture's decimal mark: 123.45 becomes "12345", which is then
                // padded to "0000012345".
                string valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");

                valorBoleto = valorBoleto.CompletarZerosEsquerda(10);

                // The digit is computed over 4 agency digits, the cedente code widened to 10 and
                // the 7-digit nosso número: 21 digits, for example "0001" + "0000012345" +
                // "0000123".
                boleto.DigitoNossoNumero = Mod11NossoNumero(boleto.Cedente.InformacaoConta.Agencia + boleto.Cedente.Codigo.CompletarZerosEsquerda(10) + boleto.NossoNumero);

                // Field widths add up to 3+1+4+10+1+4+2+7+8+3 = 43 with carteira "1/01" or "3/03".
                // A field of any other width would shift the Left(4)/Right(39) split below.
                boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}",
                                                       Codigo.ToString().CompletarZerosEsquerda(3), //Código do Banco na Câmara de Compensação - 03
                                                       boleto.Moeda, //Código da moeda, sendo 9 (real) ou 0 (indexada) - 01
                                                       FatorVencimento(boleto), // Fator de Vencimento, 4 posições
                                                       valorBoleto, // Valor do título, 10 posições
                                                       boleto.Carteira.Antes("/"), //Código da carteira - 01
                                                       boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4), //Código do cedente - 4 posições 
                                                       boleto.Carteira.Depois("/"), //Código do cliente. Complete com "zeros" à esquerda se necessário - 01
                                                       boleto.Cedente.Codigo.RemoverFormatacao(), //Código do cedente - 07 posições
                                                       string.Format("{0}{1}", boleto.NossoNumero, boleto.DigitoNossoNumero), //Nosso Número + Dígito - 08 posições
                                                       "001"); //Complemento da conta do cliente - 03 posições

                // Mod11 never returns 0; remainders that would give 0, 10 or 11 become 1, so the
                // barcode check digit is always 1 to 9.
                _dvBoleto = Mod11(boleto.CodigoBarra, 9);
                // Stored so that FormataLinhaDigitavel can reuse it for campo5 instead of
                // recomputing.
                boleto.FatorVencimento = FatorVencimento(boleto);
                // Left(4) is bank code plus currency; Right(39) is everything after them. For
                // example, "7569" + dv + the 39 remaining characters gives 44 characters, with the
                // check digit at index 4.
                boleto.CodigoBarra = Strings.Left(boleto.CodigoBarra, 4) + _dvBoleto + Strings.Right(boleto.CodigoBarra, 39);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }
        }

        /// <summary>
        /// Must run after FormataCodigoBarra: it reads CodigoBarra[4], DigitoNossoNumero and
        /// FatorVencimento, and needs NossoNumero to still be the plain 7 digits. Campos 1 to 3
        /// carry the 25 free-field digits of the barcode split 5/10/10, each followed by its own
        /// Mod10 digit.
        /// </summary>
        public override void FormataLinhaDigitavel(Dto.Boleto boleto)
        {
            base.FormataLinhaDigitavel(boleto);

            // Same cents conversion as in the barcode, so campo5 holds the same 10-digit value.
            string valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
            valorBoleto = valorBoleto.CompletarZerosEsquerda(10);

            string campo1 = string.Empty;
            string campo2 = string.Empty;
            string campo3 = string.Empty;
            string campo4 = string.Empty;
            string campo5 = string.Empty;

            // 3 bank + 1 currency + 1 carteira + 4 agency = 9 digits; with the Mod10 digit this
            // becomes 10, shown as "XXXXX.XXXXX".
            campo1 = string.Format("{0}{1}{2}{3}",
                                   Codigo.ToString().CompletarZerosEsquerda(3),
                                   boleto.Moeda,
                                   boleto.Cedente.Carteira.Antes("/"),
                                   boleto.Cedente.InformacaoConta.Agencia);
            // The check digit is computed on the digits before the dot is inserted, so the dot
            // never reaches Mod10, which would fail on a non-digit.
            campo1 += Mod10(campo1).ToString();
            campo1 = campo1.Insert(5, ".");

            // Modalidade (2) + cedente code (7) + first nosso número digit (1) = 10 digits, then
            // the Mod10 digit gives 11, shown as "XXXXX.XXXXXX".
            campo2 = string.Format("{0}{1}{2}",
                                   boleto.Cedente.Carteira.Depois("/"),
                                   boleto.Cedente.Codigo,
                                   boleto.NossoNumero[0]);
            campo2 += Mod10(campo2).ToString();
            campo2 = campo2.Insert(5, ".");

            // Remaining 6 nosso número digits + its check digit + "001" = 10 digits, then the
            // Mod10 digit makes 11, matching the tail of the barcode.
            campo3 = string.Format("{0}{1}",
                                   string.Format("{0}{1}", boleto.NossoNumero.Substring(1, 6), boleto.DigitoNossoNumero),
                                   "001");
            campo3 += Mod10(campo3).ToString();
            campo3 = campo3.Insert(5, ".");

            //Posição 5º do Código de Barras
            campo4 = boleto.CodigoBarra.Substring(4, 1);


            //Fator Vencimento [0] + Valor do Boleto do Código de Barra [1-2-3-4-5-6-7-8-9-10]
            campo5 = (string.IsNullOrEmpty(boleto.FatorVencimento) ? FatorVencimento(boleto) : boleto.FatorVencimento) + valorBoleto;

            // Result has the shape "75691.0001X 01XXX.XXXXXX XXXXX.XXXXXX D FFFFVVVVVVVVVV", with
            // fields separated by single spaces.
            boleto.LinhaDigitavel = string.Format("{0} {1} {2} {3} {4}",
                                                  campo1, campo2, campo3, campo4, campo5);
        }

        /// <summary>
        /// Formata o nosso número e acrescenta a variável do dígito do nosso número
        /// </summary>
        /// <param name="boleto"></param>
        public override void FormataNossoNumero(Dto.Boleto boleto)
        {
            base.FormataNossoNumero(boleto);

            // Overwrites NossoNumeroOriginal with the current NossoNumero, which at this point in
            // ValidaBoleto is still the padded 7-digit value.
            boleto.NossoNumeroOriginal = boleto.NossoNumero;
            // Same input and routine as in FormataCodigoBarra, so the digit agrees with the one
            // embedded in the barcode.
            boleto.DigitoNossoNumero = Mod11NossoNumero(boleto.Cedente.InformacaoConta.Agencia + boleto.Cedente.Codigo.CompletarZerosEsquerda(10) + boleto.NossoNumero);

            // For example, "0000123" with digit "6" becomes "0000123-6". A second call would feed
            // the "-" into Mod11NossoNumero, whose Convert.ToInt32 throws on a non-digit.
            boleto.NossoNumero = string.Format("{0}-{1}", boleto.NossoNumero, boleto.DigitoNossoNumero);
        }

        #endregion //ISICOOB Membros

        #region Remessa

        /// <summary>
        /// Lê o arquivo de Retorno do CNAB 400 Sicoob de acordo com o tipo de Convênio
        /// </summary>
        /// <param name="pathCompletoArquivoRetorno">caminho completo do arquivo de retorno.</param>
        /// <returns></returns>
        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");
        }


        /// <summary>
        /// Gera Detalhe de ACordo com o tipo do convenio confome manual Sicoob
        /// </summary>
        /// <param name="listaBoleto"></param>
        /// <param name="cedente"></param>
        public override void GerarArquivo240(IList<Dto.Boleto> listaBoleto, Cedente cedente)
        {
            // Records are collected in file order: file header, batch header, one group of
            // segments per boleto, batch trailer, file trailer.
            var listaRemessa = new List<Dto.Remessa.IModelo>
            {
                GerarRemessa240Header(cedente),
                GerarRemessa240HeaderLote(cedente)
            };

            //Para cada boleto da lista, cria os segmentos P, Q e (R)
            int numeroSequencial = 0; //para geração de Protocolo
            // Each boleto needs NossoNumeroOriginal and DigitoNossoNumero already set, as
            // ValidaBoleto does; Segment P parses and embeds them.
            foreach (var boleto in listaBoleto)
            {
                // Assigns the given cedente to every boleto in the caller's list, overriding
                // whatever cedente it carried.
                boleto.Cedente = cedente;

                // Numbering starts at 1 and counts every segment written, P, Q and R, so after the
                // loop it equals the number of detail records. An empty list leaves it at 0.
                numeroSequencial++;
                listaRemessa.Add(GerarRemessa240SegmentoP(boleto, numeroSequencial));

                numeroSequencial++;
                listaRemessa.Add(GerarRemessa240SegmentoQ(boleto, numeroSequencial));

                //Multa exige segmento R do boleto
                if (boleto.PercMulta > 0)
                {
                    numeroSequencial++;
                    listaRemessa.Add(GerarRemessa240SegmentoR(boleto, numeroSequencial));
                }
            }

            //Cria o Trailler do Lote
            listaRemessa.Add(GerarRemessa240TrailerLote(cedente, listaBoleto, numeroSequencial));

            //Cria o Trailler do arquivo
            listaRemessa.Add(GerarRemessa240Trailer(cedente, listaBoleto, numeroSequencial));

            //Gera o arquivo a ser submetido ao banco
            var engine = new MultiRecordEngine(typeof(Remessa.Modelo240.Header)
                                                , typeof(Remessa.Modelo240.HeaderLote)
                                                , typeof(Remessa.Modelo240.SegmentoP)
                                                , typeof(Remessa.Modelo240.SegmentoQ)
                                                , typeof(Remessa.Modelo240.SegmentoR)
                                                , typeof(Remessa.Modelo240.TraillerLote)
                                                , typeof(Remessa.Modelo240.Trailler));

            // FileHelpers writes each record with the layout of its own type; this selector maps a
            // raw line back to a type when the engine reads lines.
            engine.RecordSelector = RemessaCustomSelector240;

            // Three-digit bank code and four-digit sequence number; for example, bank 756 and
            // sequence 12 give "R7560012.txt".
            var nomeArquivoRemessa = string.Format("R{0}{1}.txt",
                                                    cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3),
                                                    cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4));

            // The path is joined with a literal backslash, which is a directory separator on
            // Windows.
            var caminhoCompletoRemessa = string.Format(@"{0}\{1}", cedente.DiretorioPadraoArquivoRemessa, nomeArquivoRemessa);

            // Creates the target directory when missing, so the write below does not fail for that
            // reason.
            if (!System.IO.Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                System.IO.Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            // Writes all collected records in list order to the file, one line per record.
            engine.WriteFile(caminhoCompletoRemessa, listaRemessa);
        }

        /// <summary>
        /// Picks the record type from fixed CNAB 240 columns: index 7 holds the record type and
        /// index 13 the segment letter. Empty lines and non-digit types give null. A non-empty line
        /// shorter than 8 characters, or shorter than 14 with type '3', throws when indexed.
        /// </summary>
        private static Type RemessaCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!char.IsNumber(recordLine[7]))
                return null;

            switch (recordLine[7])
            {
                case '0': return typeof(Remessa.Modelo240.Header);
                case '1': return typeof(Remessa.Modelo240.HeaderLote);
                // Only segment letters P and Q are mapped here; any other letter on a type 3 line
                // gives null.
                case '3':
                    switch (recordLine[13])
                    {
                        case 'P': return typeof(Remessa.Modelo240.SegmentoP);
                        case 'Q': return typeof(Remessa.Modelo240.SegmentoQ);
                        default: return null;
                    }
                case '5': return typeof(Remessa.Modelo240.TraillerLote);
                case '9': return typeof(Remessa.Modelo240.Trailler);
                default: return null;
            }
        }

        /// <summary>
        /// Batch number 0 and record type 0 mark the file header, matching '0' in the selector. A
        /// document longer than 11 digits is treated as a CNPJ (type 2), otherwise as a CPF (type
        /// 1). Convert.ToInt64 throws when the document, agency or account is empty or not numeric.
        /// </summary>
        private Dto.Remessa.IModelo GerarRemessa240Header(Cedente cedente)
        {
            // The file sequence number is also the one used in the remessa file name, so both
            // identify the same remessa.
            var header = new Remessa.Modelo240.Header
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = 0000,
                ControleRegistro = 0,
                Cnab_01 = string.Empty,

                EmpresaInscricaoTipo = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                EmpresaInscricaoNumero = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                EmpresaConvenio = string.Empty, // Campo Reservado Sicoob
                EmpresaContaCorrenteAgenciaCodigo = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                EmpresaContaCorrenteAgenciaDigito = cedente.InformacaoConta.DigitoAgencia,
                EmpresaContaCorrenteNumero = Convert.ToInt64(cedente.InformacaoConta.Conta),
                EmpresaContaCorrenteDigito = cedente.InformacaoConta.DigitoConta,
                EmpresaAgenciaContaCorrenteDigito = "0",
                NomeEmpresa = cedente.Nome.Copiar(30),
                NomeBanco = cedente.Banco.Nome.Copiar(30),
                CampoReservado15 = string.Empty, // Campo Reservado Sicoob
                ArquivoCodigo = 1,
                ArquivoDataGeracao = DateTime.Today,
                ArquivoHoraGeracao = DateTime.Now,
                ArquivoNumeroSeqArquivo = cedente.NumeroSequencial,
                ArquivoLayout = 081,
                ArquivoDensidadeGravacao = 0,
                CampoReservado22 = string.Empty, // Campo Reservado Sicoob
                CampoReservado23 = string.Empty, // Campo Reservado Sicoob
                CampoReservado24 = string.Empty  // Campo Reservado Sicoob
            };

            return header;
        }

        /// <summary>
        /// Batch 1 and record type 1 form the single batch header; the remessa number repeats
        /// cedente.NumeroSequencial from the file header.
        /// </summary>
        private Dto.Remessa.IModelo GerarRemessa240HeaderLote(Cedente cedente)
        {
            var headerLote = new Remessa.Modelo240.HeaderLote
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = 0001,
                ControleRegistro = 1,

                ServicoOperacao = "R",
                Servico = 1,
                CampoReservado06 = string.Empty, // Campo Reservado Sicoob
                ServicoLayoutLote = 040,
                CampoReservado08 = string.Empty, // Campo Reservado Sicoob

                EmpresaInscricaoTipo = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                EmpresaInscricaoNumero = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                EmpresaContaCorrenteAgenciaCodigo = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                EmpresaContaCorrenteAgenciaDigito = cedente.InformacaoConta.DigitoAgencia,
                EmpresaContaCorrenteNumero = Convert.ToInt64(cedente.InformacaoConta.Conta),
                EmpresaContaCorrenteDigito = cedente.InformacaoConta.DigitoConta,
                EmpresaAgenciaContaCorrenteDigito = "0",
                NomeEmpresa = cedente.Nome.Copiar(30),
                InformacaoMensagem1 = string.Empty, // Campo Reservado Sicoob
                InformacaoMensagem2 = string.Empty, // Campo Reservado Sicoob
                ControleCobrancaNumRemessa = Convert.ToInt64(cedente.NumeroSequencial),
                ControleCobrancaDataGeracao = DateTime.Today,
                DataCredito = DateTime.Now,
                CampoReservado23 = string.Empty, // Campo Reservado Sicoob
                NumeroConvenio = string.Empty
            };

            return headerLote;
        }

        /// <summary>
        /// Builds the first detail record of a boleto from the fields that ValidaBoleto and the
        /// Formata methods prepared.
        /// </summary>
        private Dto.Remessa.IModelo GerarRemessa240SegmentoP(Dto.Boleto boleto, long numeroSequencial)
        {
			
			// NossoNumero is the original number widened to 9 digits plus its check digit:
			// "0000123" with "6" gives "0000001236". Discount code is 1 only when there is both a
			// date and a positive value, otherwise 0. Absent dates become "00000000".
			// IdentificacaoTituloEmpresa carries HandleErp; LerArquivoRetorno240 parses the first
			// 15 characters of the returned field with that name into BoletoRetorno.NossoNumero.
			var segmentoP = new Remessa.Modelo240.SegmentoP
            {
                ControleBanco = boleto.Cedente.Banco.Codigo,
                ControleLote = 0001,
                ControleRegistro = 3,

                ServicoNumeroRegistro = numeroSequencial,
                ServicoSegmento = "P",
                CampoReservado06 = string.Empty, // Campo Reservado Sicoob
                ServicoCodigoMovimento = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                ContaCorrenteAgenciaCodigo = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
                ContaCorrenteAgenciaDigito = boleto.Cedente.InformacaoConta.DigitoAgencia,
                ContaCorrenteContaNumero = Convert.ToInt64(boleto.Cedente.InformacaoConta.Conta),
                ContaCorrenteContaDigito = boleto.Cedente.InformacaoConta.DigitoConta,
                ContaCorrenteContaAgenciaDigito = string.Empty, // Campo Reservado Sicoob
                NossoNumero = string.Format("{0:000000000}{1}",
                                             Convert.ToInt64(boleto.NossoNumeroOriginal),
                                              boleto.DigitoNossoNumero), // Campo texto NossoNumero + DigitoVerificador
                NumeroParcela =  "01",
                Modalidade = boleto.Carteira.Depois("/"),
                TipoFormulario =  "4",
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
                DataEmissaoTitulo = boleto.DataDocumento, // Tipo: DDMMAAAA
                DataJurosMora = boleto.DataJurosMora.HasValue ? boleto.DataJurosMora.GetValueOrDefault().ToString("ddMMyyyy") : "00000000",
                JurosUmDia = boleto.JurosMora,
                CodigoDoJuros = 1,
                CodigoDoDesconto = boleto.DataDesconto.HasValue && boleto.ValorDesconto > 0 ? 1 : 0,
                DataDesconto = boleto.DataDesconto.HasValue ? boleto.DataDesconto.GetValueOrDefault().ToString("ddMMyyyy") : "00000000", // Tipo: DDMMAAAA
                ValorDesconto = boleto.ValorDesconto,
                ValorIof = boleto.Iof,
                ValorAbatimento = boleto.Abatimento,
                IdentificacaoTituloEmpresa = boleto.HandleErp.ToString(),
                CodigoProtesto = boleto.CodigoProtesto,
                DiasProtesto = boleto.DiasProtesto,
                CodigoBaixa = 0,
                DiasBaixa = 0,
                CodigoMoeda = boleto.Moeda,
                NumeroContratoOperacao = 0, // Campo Reservado Sicoob
                CampoReservado42 = string.Empty// Campo Reservado Sicoob
			};

            return segmentoP;
        }

        /// <summary>
        /// Payer record: CPF or CNPJ type is chosen by digit count, as for the cedente.
        /// </summary>
        private Dto.Remessa.IModelo GerarRemessa240SegmentoQ(Dto.Boleto boleto, long numeroSequencial)
        {
            // The CEP is split at "-": "12345-678" gives Cep 12345 and SufixoCep 678. Both parts
            // must be numeric or Convert.ToInt64 throws.
            var segmentoQ = new Remessa.Modelo240.SegmentoQ
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 0001,
                TipoRegistro = 3,

                NumeroRegistro = numeroSequencial,
                Segmento = "Q",
                CampoReservado06 = string.Empty, // Campo Reservado Sicoob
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
                CampoReservado20 = 0, // Campo Reservado Sicoob
                CampoReservado21 = string.Empty, // Campo Reservado Sicoob
                CampoReservado23 = string.Empty // Campo Reservado Sicoob
            };

            return segmentoQ;
        }

        /// <summary>
        /// Built only for boletos with PercMulta greater than 0; it carries the penalty (code 1,
        /// date, value).
        /// </summary>
        private Dto.Remessa.IModelo GerarRemessa240SegmentoR(Dto.Boleto boleto, long numeroSequencial)
        {
            // The second and third discount slots carry the boleto's single discount date and
            // value, with their codes fixed at 0.
            var segmentoR = new Remessa.Modelo240.SegmentoR
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 0001,
                TipoRegistro = 3, // Código Fixo 3

                NumeroRegistro = numeroSequencial,
                Segmento = "R", // Código Fixo "R"
                CampoReservado01 = string.Empty, // Campo Reservado Sicoob
                CodigoMovimentoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                CodigoDoDesconto2 = 0,
                DataDesconto2 = boleto.DataDesconto.HasValue ? boleto.DataDesconto.GetValueOrDefault().ToString("ddMMyyyy") : "00000000",
                ValorDesconto2 = boleto.ValorDesconto,
                CodigoDoDesconto3 = 0,
                DataDesconto3 = boleto.DataDesconto.HasValue ? boleto.DataDesconto.GetValueOrDefault().ToString("ddMMyyyy") : "00000000",
                ValorDesconto3 = boleto.ValorDesconto,
                CodigoDaMulta = 1, // Código Fixo "1"
                DataMulta = boleto.DataMulta.HasValue ? boleto.DataMulta.GetValueOrDefault().ToString("ddMMyyyy") : "00000000", // Tipo: DDMMAAAA
                ValorMulta = boleto.ValorMulta,
                CampoReservado04 = 0, // Campo Reservado Sicoob
                CampoReservado05 = string.Empty, // Campo Reservado Sicoob
                Mensagem03 = string.Empty, // Campo Reservado Sicoob
                Mensagem04 = string.Empty, // CAmpo Reservado Sicoob
                CampoReservado02 = string.Empty, // Campo Reservado Sicoob
                CampoReservado03 = string.Empty  // Campo Reservado Sicoob
            };

            return segmentoR;
        }

        /// <summary>
        /// Batch trailer with type 5, the value the selector maps to TraillerLote.
        /// </summary>
        private Dto.Remessa.IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<Dto.Boleto> listaBoleto, long numeroSequencial)
        {
            // Counts the batch's detail segments plus its header and trailer: for example, 2
            // boletos, one with penalty, give 5 segments and 7 records.
            var trailerLote = new Remessa.Modelo240.TraillerLote
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 0001,
                TipoRegistro = 5, // Código Fixo 5

                CampoReservado04 = string.Empty, // Campo Reservado Sicoob
                QuantidadeRegistroLote = numeroSequencial + 2,
                AvisoBancario = string.Empty, // Campo Reservado Sicoob
                CampoReservado15 = string.Empty  // Campo Reservado Sicoob
            };

            return trailerLote;
        }

        /// <summary>
        /// File trailer with batch 9999 and type 9; the file holds exactly one batch.
        /// </summary>
        private  Dto.Remessa.IModelo GerarRemessa240Trailer(Cedente cedente, IList<Dto.Boleto> listaBoleto, long numeroSequencial)
        {
            // Adds the file header and trailer to the batch count: in the same example, 5 segments
            // give 9 records.
            var trailler = new Remessa.Modelo240.Trailler
            {
                ControleBanco = cedente.Banco.Codigo,
                ControleLote = 9999,
                ControleRegistro = 9,

                CampoReservado04 = string.Empty, // Campo Reservado Sicoob
                TotaisQuantidadeLotes = 1,
                TotaisQuantidadeRegistro = numeroSequencial + 4,
                CampoReservado07 = 0, // Campo Reservado Sicoob
                CampoReservado08 = string.Empty  // Campo Reservado Sicoob
            };
             
            return trailler;
        }  

        public override void GerarArquivo400(IList<Dto.Boleto> listaBoleto, Cedente cedente)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        #endregion //Remessa

        #region Retorno

        /// <summary>
        /// Reads a CNAB 240 retorno file and yields one BoletoRetorno per U segment. Each U is
        /// joined with the T segment read most recently; headers, trailers and lines the selector
        /// leaves untyped do not produce entries.
        /// </summary>
        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            var engine = new MultiRecordEngine(typeof(Bancos.Sicoob.Retorno.Modelo240.Header)
                                                , typeof(Bancos.Sicoob.Retorno.Modelo240.HeaderLote)
                                                , typeof(Bancos.Sicoob.Retorno.Modelo240.SegmentoT)
                                                , typeof(Bancos.Sicoob.Retorno.Modelo240.SegmentoU)
                                                , typeof(Bancos.Sicoob.Retorno.Modelo240.TraillerLote)
                                                , typeof(Bancos.Sicoob.Retorno.Modelo240.Trailler));

            engine.RecordSelector = RetornoCustomSelector240;
            engine.RecordSelector = RetornoCustomSelector240;
            // ReadFile returns the records as objects in file order, each typed by
            // RetornoCustomSelector240.
            var dados = engine.ReadFile(pathCompletoArquivoRetorno);
            List<BoletoRetorno> lista = new List<BoletoRetorno>();

            //auto referência para percorrer 2 itens do arquivo
            Bancos.Sicoob.Retorno.Modelo240.SegmentoT itemT = new Bancos.Sicoob.Retorno.Modelo240.SegmentoT();
            // Starts with empty instances, so a U segment with no earlier T still produces a
            // record built from an empty T.
            Bancos.Sicoob.Retorno.Modelo240.SegmentoU itemU = new Bancos.Sicoob.Retorno.Modelo240.SegmentoU();

            // Relies on the T, U, T, U order of the file: a T is held until the next U, and a
            // second T before a U replaces the first.
            foreach (var item in dados)
            {
                //Remove o Trailler de Lote
                if (item.GetType() == typeof(Bancos.Sicoob.Retorno.Modelo240.TraillerLote))
                {
                    continue;
                }

                //Ignora os registros que não são segmentos T ou U
                if (item.GetType() != typeof(Bancos.Sicoob.Retorno.Modelo240.SegmentoT) && item.GetType() != typeof(Bancos.Sicoob.Retorno.Modelo240.SegmentoU))
                    continue;


                // A T segment only records title data (account, due date, values, occurrence);
                // output is produced when its U arrives.
                if (item.GetType() == typeof(Bancos.Sicoob.Retorno.Modelo240.SegmentoT))
                {
                    itemT = (Bancos.Sicoob.Retorno.Modelo240.SegmentoT)item;
                }
                else
                {
                    if (item.GetType() == typeof(Bancos.Sicoob.Retorno.Modelo240.SegmentoU))
                    {
                        itemU = (Bancos.Sicoob.Retorno.Modelo240.SegmentoU)item;
                    }

                    // Values come from both segments: dates, credited amount and charges from U;
                    // identity, face value, fee and occurrence from T.
                    var retorno = new BoletoRetorno();
                    retorno.Banco = Convert.ToString(Codigo).CompletarZerosEsquerda(3);
                    retorno.ContaCorrente = string.Format("{0}", itemT.NumeroContaCorrente);
                    retorno.DataVencimento = itemT.DataVencimento;
                    retorno.DataOcorrencia = itemU.DataOcorrencia;
                    retorno.DataCredito = itemU.DataCredito;
                    // A blank field gives 0; otherwise the first 15 characters must parse as a
                    // number, which needs at least 15 characters present.
                    retorno.NossoNumero = itemT.IdentificacaoTituloEmpresa.Trim().Length > 0 ? Convert.ToInt64(itemT.IdentificacaoTituloEmpresa.Substring(0, 15)) : 0;
                    retorno.NumeroDocumento = itemT.NumeroDocumento.Trim();
                    retorno.ValorTitulo = itemT.ValorTitulo;
                    retorno.ValorJuros = itemU.JurosMulta;
                    // Other expenses are folded into the discount; penalty and other additions are
                    // always 0, and interest plus penalty both come from JurosMulta.
                    retorno.ValorDesconto = itemU.ValorDesconto + itemU.ValorOutrasDespesas;
                    retorno.ValorMulta = 0;
                    retorno.ValorOutrosCreditos = itemU.ValorOutrosCreditos;
                    retorno.ValorOutrosAcrescimos = 0;
                    retorno.TarifaCobranca = itemT.ValorDespesaCobranca;
                    retorno.ValorCredito = itemU.ValorLiquidoCreditado;
                    retorno.NomePagador = itemT.NomePagador;
                    retorno.Ocorrencia = new OcorrenciaRetorno(itemT.CodigoOcorrenciaRetorno);
                    retorno.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(retorno.Ocorrencia.Codigo, itemT.IdentificacaoRegistroRejeitado1);
                    retorno.OcorrenciaErp = string.Empty;

                    // For occurrence codes "06" and "17" OperacaoTrade is set to "03"; other codes
                    // leave it unset.
                    if (retorno.Ocorrencia.Codigo == "06" || retorno.Ocorrencia.Codigo == "17")
                        retorno.OperacaoTrade = "03";

                    lista.Add(retorno);


                    //mata o item para ser reaproveitado na segunda ocorrência do lote
                    itemT = new Bancos.Sicoob.Retorno.Modelo240.SegmentoT();
                    itemU = new Bancos.Sicoob.Retorno.Modelo240.SegmentoU();
                }

            }
            return lista;
        }

        /// <summary>
        /// Same column rules as the remessa selector, but for segments T and U, and the digit check
        /// is on the first character. A non-digit at index 7 then falls to the default and returns
        /// null.
        /// </summary>
        private static Type RetornoCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!char.IsNumber(recordLine[0]))
                return null;

            switch (recordLine[7])
            {
                case '0': return typeof(Bancos.Sicoob.Retorno.Modelo240.Header);
                case '1': return typeof(Bancos.Sicoob.Retorno.Modelo240.HeaderLote);
                case '3':
                    switch (recordLine[13])
                    {
                        case 'T': return typeof(Bancos.Sicoob.Retorno.Modelo240.SegmentoT);
                        case 'U': return typeof(Bancos.Sicoob.Retorno.Modelo240.SegmentoU);
                        default: return null;
                    }
                case '5': return typeof(Bancos.Sicoob.Retorno.Modelo240.TraillerLote);
                case '9': return typeof(Bancos.Sicoob.Retorno.Modelo240.Trailler);
                default: return null;
            }
        }

        #endregion //Retorno

        #region Métodos Privados

        /// <summary>
        /// Remove o dígito de cálculo por Módulo 11
        /// </summary>
        /// <param name="carteira"></param>
        /// <returns></returns>
        private string LimparCarteira(string carteira)
        {
            // Splits at '-' and keeps the first part: "1-5" gives "1", and a string without '-' is
            // returned whole.
            var valor = carteira.Split('-');
            return valor[0];
        }

        #endregion //Métodos Privados

        #region Funcoes Especiais
        #region Mod10

        /// <summary>
        /// Mod10 - Calcula Mod10
        /// </summary>
        /// <param name="text">Texto.</param>
        /// <returns><c>Integer</c>.</returns>
        public override int Mod10(string text)
        {
            // Weights 2 and 1 alternate from the rightmost digit, two-digit products are reduced
            // to their digit sum, and the result is the amount needed to reach the next multiple
            // of 10. An empty string gives 0.
            int total = 0, multip = 2, tmp;

            for (int posicao = text.Length; posicao > 0; posicao--)
            {
                // Strings.Mid is 1-based, so position runs from text.Length down to 1. A non-digit
                // character makes Convert.ToInt32 throw.
                tmp = Convert.ToInt32(Strings.Mid(text, posicao, 1)) * multip;

                // For example, "79": 9×2 = 18 becomes 1+8 = 9, then 7×1 = 7, total 16, result
                // (10−6)%10 = 4.
                if (tmp > 9)
                    tmp = (tmp / 10) + (tmp % 10);

                total += tmp;
                multip = multip == 2 ? 1 : 2;
            }

            return (10 - (total % 10)) % 10;
        }

        #endregion Mod10

        #region Mod11

        /// <summary>
        /// Mod11 - Calcula Mod11
        /// </summary>
        /// <param name="seq">Texto.</param>
        /// <param name="b">Entero.</param>
        /// <returns><c>Integer</c>.</returns>
        public override int Mod11(string seq, int b)
        {
            // Weights rise from 2 up to b, starting at the rightmost digit, then restart at 2. For
            // "123" with b = 9: 3×2 + 2×3 + 1×4 = 16, 16 % 11 = 5, result 11 − 5 = 6.
            int soma = 0, mult = 2, nDigito;

            for (int count = seq.Length; count > 0; count--)
            {
                soma = soma + (Convert.ToInt32(Strings.Mid(seq, count, 1)) * mult);
                if (mult == b) 
                    mult = 2; 
                else 
                    mult = mult + 1;
            }

            nDigito = 11 - (soma % 11);

            // 11 − (soma % 11) ranges from 1 to 11; 10 and 11 (remainder 1 or 0) and 1 all map to
            // 1, so the digit is always 1 to 9.
            if (nDigito > 9 || nDigito == 0 || nDigito == 1)
                nDigito = 1;

            return nDigito;
        }

        /// <summary>
        /// Nosso número check digit: weights 3, 1, 9, 7 repeat from the leftmost digit, and the
        /// remainder of the sum by 11 gives the digit. Every character must be a digit, or
        /// Convert.ToInt32 throws.
        /// </summary>
        private string Mod11NossoNumero(string numero)
        {
            int soma = 0, peso = 0, resto;
            const string Base = "3197";
            string numeroBase, multiplicadorBase;

            // For "1234": 1×3 + 2×1 + 3×9 + 4×7 = 60, and 60 % 11 = 5.
            for (int count = 0; count < numero.Length; count++)
            {
                numeroBase = Convert.ToString(numero[count]);
                if (peso > 3)
                    peso = 0;

                multiplicadorBase = Convert.ToString(Base[peso]);
                soma += Convert.ToInt32(numeroBase) * Convert.ToInt32(multiplicadorBase);

                peso++;
            }

            resto = soma % 11;

            int valorNossoNumero = 0;
            // Remainders 2 to 10 give 11 − resto, which is 9 down to 1; remainders 0 and 1 give 0.
            // In the example above, 5 gives "6", always one character.
            if (resto > 1)
                valorNossoNumero = (11 - resto);
            else
                resto = 0;


            return valorNossoNumero.ToString();
        }
      
        #endregion
        #endregion //Funcoes Especiais

    }
}
