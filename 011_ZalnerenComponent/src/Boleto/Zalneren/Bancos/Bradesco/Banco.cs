/*
 * Builds boleto data and reads and writes 400-position remittance and return files for one bank by
 * overriding AbstractBanco. ValidaBoleto handles a single boleto. It checks and zero-pads the
 * agency, account and nosso número, computes the nosso número check digit, then runs the barcode,
 * typeable line, nosso número and document number formatters in an order they depend on. Two
 * instance fields carry check digits from one step to the next, so the formatters give matching
 * results only when run in ValidaBoleto's order on the same instance. LerArquivoRetorno400 and
 * GerarArquivo400 use a FileHelpers MultiRecordEngine whose selectors map a line's first character
 * '0', '1' or '9' to header, detail and trailer record types.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    using System;
    using System.Collections.Generic;
    using global::Zalneren.Component.Boleto.Zalneren.Abstract;
    using global::Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
    using global::Zalneren.Component.Infra.Extensions;
    using FileHelpers;
    using Modelo400 = global::Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco.Retorno.Modelo400;

    internal sealed class Banco : AbstractBanco
    {
        #region Propriedades

        /// <summary>
        /// Barcode check digit, written by FormataCodigoBarra and read by FormataLinhaDigitavel. It
        /// keeps the digit of the last barcode this instance built and is 0 before the first one.
        /// </summary>
        private int _dvBoleto;
        /// <summary>
        /// Nosso número check digit from Mod11Base7, written in ValidaBoleto and read by
        /// FormataNossoNumero; it stays "0" until the first validation.
        /// </summary>
        private string _dvNossoNumero = "0";

        #endregion

        #region Construtor

        /// <summary>
        /// Codigo is the bank number that opens the barcode and the typeable line and fills
        /// BoletoRetorno.Banco for each return record read.
        /// </summary>
        public Banco()
        {
            try
            {
                Codigo = 237;
                Digito = "2";
                Nome = "BRADESCO";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Mutates the boleto in place: pads its fields to fixed widths, then fills CodigoBarra,
        /// LinhaDigitavel, DigitoNossoNumero and the display NossoNumero. Any failure, including
        /// the length checks, reaches the caller wrapped in a generic exception.
        /// </summary>
        public override void ValidaBoleto(Dto.BoletosDTO boleto)
        {
            try
            {
                if (!boleto.NossoNumero.SomenteNumeros())
                    throw new NotImplementedException(
                        string.Format("Nosso número para a carteira {0} inválido.", boleto.Carteira));

                if (boleto.NossoNumero.Length > 11)
                    throw new NotImplementedException(
                        "A quantidade de dígitos do nosso número não pode ser maior que 11 dígitos.");

                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                    throw new Exception("Número da agência não pode possuir mais que 4 dígitos.");

                // Padding to exactly 4 characters keeps the agency's slot in the barcode and free
                // field at a fixed width; "12" becomes "0012".
                boleto.Cedente.InformacaoConta.Agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);

                if (boleto.Cedente.InformacaoConta.Conta.Length > 7)
                    throw new Exception("Número da conta corrente não pode possuir mais que 7 dígitos.");

                // The account is padded to 7 characters for the same fixed-width layout; longer
                // values were rejected just above.
                boleto.Cedente.InformacaoConta.Conta = boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(7);
                // The nosso número is padded to 11 digits; "123" becomes "00000000123".
                boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(11);
                // Keeps the padded 11-digit number before FormataNossoNumero rewrites NossoNumero
                // into its display form. GerarRemessa400Detalhe parses this copy as a number.
                boleto.NossoNumeroOriginal = boleto.NossoNumero;
                // The digit covers carteira plus nosso número. With carteira "09" and
                // "00000000123", the sequence "0900000000123" sums to 79, 79 % 11 = 2, and the
                // digit is 11 - 2 = 9.
                this._dvNossoNumero = Mod11Base7(string.Format("{0}{1}", boleto.Carteira, boleto.NossoNumero));
                boleto.NumeroDocumento = boleto.NumeroDocumento.CompletarZerosEsquerda(7);
                boleto.LocalPagamento = "Pagável Preferencialmente na rede Bradesco ou no Bradesco expresso";
                // The barcode must come first because it sets _dvBoleto for the typeable line.
                // Both read the raw 11-digit NossoNumero, so FormataNossoNumero, which overwrites
                // it, has to run after them.
                this.FormataCodigoBarra(boleto);
                this.FormataLinhaDigitavel(boleto);
                this.FormataNossoNumero(boleto);
                this.FormataNumeroDocumento(boleto);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar boleto.", ex);
            }
        }

        public override void FormataCodigoBarra(Dto.BoletosDTO boleto)
        {
            base.FormataCodigoBarra(boleto);

            try
            {
                // ToString("f") gives two decimals in the current culture, and removing both
                // separators leaves the amount in cents: 150.5 becomes "150.50", then "15050",
                // then "0000015050" after padding to 10.
                string valorBoletoFormatado = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");

                valorBoletoFormatado = valorBoletoFormatado.CompletarZerosEsquerda(10);

                // Assembled without the check digit: bank code, currency, due-date factor,
                // 10-digit amount, then the free field of agency, carteira, nosso número, account
                // and a trailing 0. With a one-digit currency, a four-digit factor and a two-digit
                // carteira, this is 3+1+4+10+4+2+11+7+1 = 43 characters.
                boleto.CodigoBarra = string.Format(
                    "{0}{1}{2}{3}{4}{5}{6}{7}{8}",
                    Codigo,
                    boleto.Moeda,
                    FatorVencimento(boleto),
                    valorBoletoFormatado,
                    boleto.Cedente.InformacaoConta.Agencia,
                    boleto.Carteira,
                    boleto.NossoNumero,
                    boleto.Cedente.InformacaoConta.Conta,
                    0);

                // The check digit is computed over the 43-character string, before it is inserted.
                _dvBoleto = Mod11(boleto.CodigoBarra, 9);
                // The digit goes in at index 4, right after bank code and currency. Substring(4,
                // 39) takes the remaining 39 characters, so the result is 44 long and the string
                // must have at least 43 characters.
                boleto.CodigoBarra = boleto.CodigoBarra.Substring(0, 4) + _dvBoleto + boleto.CodigoBarra.Substring(4, 39);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }
        }

        public override void FormataLinhaDigitavel(Dto.BoletosDTO boleto)
        {
            base.FormataLinhaDigitavel(boleto);

            try
            {
                string fator = FatorVencimento(boleto).ToString();
                string valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "").CompletarZerosEsquerda(10);
                // Same free field as the barcode: 4 + 2 + 11 + 7 + 1 = 25 characters when the
                // carteira has two characters. Substring(15, 10) below needs all 25.
                var campoLivre = string.Format("{0}{1}{2}{3}{4}", boleto.Cedente.InformacaoConta.Agencia, boleto.Carteira, boleto.NossoNumero, boleto.Cedente.InformacaoConta.Conta, 0);
                string campo1 = string.Empty;
                string campo2 = string.Empty;
                string campo3 = string.Empty;
                string campo4 = string.Empty;

                // Field 1 is the 3-digit bank code, the currency and the first 5 free-field
                // characters, followed by its Mod10 digit. The split at 5 and 5 assumes this makes
                // 10 characters.
                campo1 = string.Format("{0}{1}{2}", Codigo.ToString().CompletarZerosEsquerda(3), boleto.Moeda, campoLivre.Substring(0, 5));
                campo1 = campo1 + Mod10(campo1);
                campo1 = string.Format("{0}.{1}", campo1.Substring(0, 5), campo1.Substring(5, 5));

                // Field 2 is free-field characters 5 to 14 plus their Mod10 digit, shown as 5
                // characters, a dot, then 6.
                campo2 = string.Format("{0}", campoLivre.Substring(5, 10));
                campo2 = campo2 + Mod10(campo2);
                campo2 = string.Format("{0}.{1}", campo2.Substring(0, 5), campo2.Substring(5, 6));

                // Field 3 covers free-field characters 15 to 24, formatted the same way as field
                // 2.
                campo3 = string.Format("{0}", campoLivre.Substring(15, 10));
                campo3 = campo3 + Mod10(campo3);
                campo3 = string.Format("{0}.{1}", campo3.Substring(0, 5), campo3.Substring(5, 6));

                // Field 5 is the due-date factor followed by the same 10-digit cent amount used in
                // the barcode.
                campo4 = string.Format("{0}{1}", fator, valorBoleto);

                // The lone general check digit between fields 3 and 5 is _dvBoleto, so it matches
                // the barcode only if FormataCodigoBarra ran first for this boleto.
                boleto.LinhaDigitavel = string.Format("{0} {1} {2} {3} {4}", campo1, campo2, campo3, _dvBoleto, campo4);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar linha digitável.", ex);
            }
        }

        public override void FormataNumeroDocumento(Dto.BoletosDTO boleto)
        {
            base.FormataNumeroDocumento(boleto);

            try
            {
                // Leaves the text as it is; the 7-digit padding was already applied in
                // ValidaBoleto.
                boleto.NumeroDocumento = string.Format("{0}", boleto.NumeroDocumento);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar número do documento.", ex);
            }
        }

        public override void FormataNossoNumero(Dto.BoletosDTO boleto)
        {
            base.FormataNossoNumero(boleto);

            try
            {
                // DigitoNossoNumero keeps the bare digit, which GerarRemessa400Detalhe writes to
                // the remittance detail.
                boleto.DigitoNossoNumero = this._dvNossoNumero.ToString();
                // The display form is carteira/number-digit; for the example traced in
                // ValidaBoleto this gives "09/00000000123-9".
                boleto.NossoNumero = string.Format("{0}/{1}-{2}", boleto.Carteira, boleto.NossoNumero, this._dvNossoNumero.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar nosso número", ex);
            }
        }

        /// <summary>
        /// Weights the digits from right to left by 2, 3, 4, 5, 6, 7 and then starts again at 2,
        /// and sums the products. Every character must be a digit or Convert.ToInt32 throws.
        /// </summary>
        private string Mod11Base7(string seq)
        {
            int soma = 0;
            int peso = 2;
            int contaDigitos = seq.Length - 1;
            
            for (int digito = contaDigitos; digito >= 0; digito--)
            {
                string varString = Convert.ToString(seq[digito]);

                soma = (soma + ((Convert.ToInt32(varString)) * peso));

                if (peso >= 7)
                    peso = 2;
                else
                    peso++;
            }
            // Remainder 0 gives "0", 1 gives "P", and 2 to 10 give 11 minus the remainder, so the
            // result is "0", "P" or a digit from 1 to 9.
            int resto = soma % 11;

            string dig = "0";
            switch (resto)
            {
                case 0:
                    dig = "0";
                    break;
                case 1:
                    dig = "P";
                    break;
                default:
                    {
                        dig = (11 - resto).ToString();
                        break;
                    }
            }

            return dig;
        }

        public override IList<Dto.BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        public override IList<Dto.BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            // Each line is parsed into whichever of the three return record types the selector
            // names for it.
            MultiRecordEngine engine = new MultiRecordEngine(typeof(Modelo400.Header), typeof(Modelo400.Detalhe), typeof(Modelo400.Trailer));
            engine.RecordSelector = new RecordTypeSelector(RetornoCustomSelector400);
            engine.RecordSelector = new RecordTypeSelector(RetornoCustomSelector400);

            var arquivoRetorno = engine.ReadFile(pathCompletoArquivoRetorno);
            var listaBoletoRetorno = new List<Dto.BoletoRetorno>();

            DateTime? dataArquivo = null;
            // Records come back in file order, so the header's generation date is stamped on every
            // detail that follows it. A detail read before any header gets a null DataArquivo.
            foreach (var registroLida in arquivoRetorno)
            {
                if (registroLida.GetType() == typeof(Modelo400.Header))
                {
                    // Trailer records match neither branch and are not used.
                    dataArquivo = ((Modelo400.Header)registroLida).DataGeracao;
                }
                else if (registroLida.GetType() == typeof(Modelo400.Detalhe))
                {
                    var boletoRetorno = new Dto.BoletoRetorno();

                    boletoRetorno.Banco = Codigo.ToString();
                    boletoRetorno.ContaCorrente = string.Concat(((Modelo400.Detalhe)registroLida).Conta, "-", ((Modelo400.Detalhe)registroLida).DacConta);

                    boletoRetorno.DataVencimento = ((Modelo400.Detalhe)registroLida).Vencimento;
                    boletoRetorno.DataOcorrencia = ((Modelo400.Detalhe)registroLida).DataOcorrencia;
                    boletoRetorno.DataCredito = ((Modelo400.Detalhe)registroLida).DataCredito;
                    boletoRetorno.DataArquivo = dataArquivo;

                    // NossoNumero is parsed from the detail's NumeroDocumento text, so a
                    // non-numeric value there makes Convert.ToInt64 throw and stops the whole
                    // read.
                    boletoRetorno.NossoNumero = Convert.ToInt64(((Modelo400.Detalhe)registroLida).NumeroDocumento);
                    boletoRetorno.NumeroDocumento = ((Modelo400.Detalhe)registroLida).NumeroDocumento.Trim();

                    boletoRetorno.ValorTitulo = ((Modelo400.Detalhe)registroLida).ValorTitulo;
                    boletoRetorno.ValorJuros = 0;
                    boletoRetorno.ValorDesconto = ((Modelo400.Detalhe)registroLida).ValorDesconto;
                    boletoRetorno.ValorMulta = ((Modelo400.Detalhe)registroLida).ValorMulta;
                    boletoRetorno.ValorOutrosCreditos = ((Modelo400.Detalhe)registroLida).ValorOutrosCreditos;
                    boletoRetorno.ValorOutrosAcrescimos = 0;
                    boletoRetorno.TarifaCobranca = ((Modelo400.Detalhe)registroLida).TarifaCobranca;

                    // ValorJuros is set to 0 above, so the credit is title plus fine minus
                    // discount minus fee: 100 + 0 + 2 - 5 - 1.5 = 95.5.
                    boletoRetorno.ValorCredito = boletoRetorno.ValorTitulo + boletoRetorno.ValorJuros + boletoRetorno.ValorMulta - boletoRetorno.ValorDesconto - boletoRetorno.TarifaCobranca;

                    boletoRetorno.NomePagador = string.Empty;

                    boletoRetorno.CodigoLiquidacao = new CodigoLiquidacao(((Modelo400.Detalhe)registroLida).OrigemPagamento.ToString());

                    boletoRetorno.Ocorrencia = new OcorrenciaRetorno(((Modelo400.Detalhe)registroLida).CodigoOcorrencia.ToString());
                    // The reason lookup is built from the occurrence code, the detail's error code
                    // and the liquidation code.
                    boletoRetorno.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(boletoRetorno.Ocorrencia.Codigo, ((Modelo400.Detalhe)registroLida).CodigoErro.ToString(), boletoRetorno.CodigoLiquidacao.Codigo);

                    boletoRetorno.OcorrenciaErp = string.Empty;

                    // Only occurrence codes "06" and "07" set OperacaoTrade, to "03" and "02". Any
                    // other code leaves it unset.
                    switch (boletoRetorno.Ocorrencia.Codigo)
                    {
                        case "06":
                            {
                                boletoRetorno.OperacaoTrade = "03";
                                break;
                            }
                        case "07":
                            {
                                boletoRetorno.OperacaoTrade = "02";
                                break;
                            }
                    }

                    listaBoletoRetorno.Add(boletoRetorno);
                }
            }


            return listaBoletoRetorno;
        }

        /// <summary>
        /// Empty lines and lines that do not start with a digit yield null, as do digits other than
        /// 0, 1 and 9, so the engine gets no record type for them.
        /// </summary>
        private static Type RetornoCustomSelector400(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!char.IsNumber(recordLine[0]))
                return null;

            switch (recordLine[0])
            {
                case '0':
                    return typeof(Modelo400.Header);
                case '1':
                    return typeof(Modelo400.Detalhe);
                case '9':
                    return typeof(Modelo400.Trailer);
                default:
                    return null;
            }
        }

        public override void GerarArquivo240(IList<Dto.BoletosDTO> listaBoleto, Dto.Cedente cedente)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        public override void GerarArquivo400(IList<Dto.BoletosDTO> listaBoleto, Dto.Cedente cedente)
        {
            // Records are collected in file order (header, one detail per boleto, trailer) and
            // written in one call at the end.
            var listaRemessa = new List<IModelo>();
            // The header takes sequence 1. Each detail increments first, so with 3 boletos the
            // details get 2, 3 and 4 and the trailer gets 5.
            var numeroSequencialGeralRegistro = 1;

            // Header
            listaRemessa.Add(GerarRemessa400Header(cedente));

            // Detalhe
            foreach (var boleto in listaBoleto)
            {
                numeroSequencialGeralRegistro++;
                // Each boleto's Cedente is replaced with the one passed in, because the detail
                // reads agency and account from boleto.Cedente.
                boleto.Cedente = cedente;
                listaRemessa.Add(GerarRemessa400Detalhe(boleto, numeroSequencialGeralRegistro));
            }

            // Trailer
            numeroSequencialGeralRegistro++;
            listaRemessa.Add(GerarRemessa400Trailer(numeroSequencialGeralRegistro));

            // Gerar arquivo
            var engine = new MultiRecordEngine(typeof(Remessa.Modelo400.Header), typeof(Remessa.Modelo400.Detalhe), typeof(Remessa.Modelo400.Trailer))
                         { RecordSelector = new RecordTypeSelector(RemessaCustomSelector400) };

            var data = DateTime.Today;
            // The name is "CB", two-digit day, two-digit month and the cedente's two-digit
            // sequence number, then ".REM"; day 5 gives "05".
            var nomeArquivoRemessa = string.Format(
                                            "CB{0}{1}{2}.REM",
                                            data.Day.ToString().CompletarZerosEsquerda(2),
                                            data.Month.ToString().CompletarZerosEsquerda(2),
                                            cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(2));

            // The directory and name are joined with a backslash, and the directory is created
            // first if it is missing.
            var arquivoRemessaFinal = string.Format("{0}\\{1}", cedente.DiretorioPadraoArquivoRemessa, nomeArquivoRemessa);
            if (!System.IO.Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                System.IO.Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);
            engine.WriteFile(arquivoRemessaFinal, listaRemessa);
        }

        /// <summary>
        /// Same first-character mapping as the return selector, applied to the remittance record
        /// types.
        /// </summary>
        private static Type RemessaCustomSelector400(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!char.IsNumber(recordLine[0]))
                return null;

            switch (recordLine[0])
            {
                case '0':
                    return typeof(Remessa.Modelo400.Header);
                case '1':
                    return typeof(Remessa.Modelo400.Detalhe);
                case '9':
                    return typeof(Remessa.Modelo400.Trailer);
                default:
                    return null;
            }
        }

        private IModelo GerarRemessa400Header(Dto.Cedente cedente)
        {
            // NumeroSequencial is fixed at 1 because the header is always the first record;
            // GerarArquivo400's counter starts from it. cedente.Codigo must parse as a long.
            return new Remessa.Modelo400.Header()
            {
                NomeEmpresa = cedente.Nome.Copiar(30),
                CodigoBanco = cedente.Banco.Codigo,
                NomeBanco = cedente.Banco.Nome,
                DataGeracao = DateTime.Today,
                CodigoEmpresa = Convert.ToInt64(cedente.Codigo),
                IdentificacaoSistema = "MX",
                NumeroSequencialRemessa = cedente.NumeroSequencial,
                NumeroSequencial = 1
            };
        }

        private IModelo GerarRemessa400Detalhe(Dto.BoletosDTO boleto, long numeroSequencial)
        {
            // NossoNumero comes from NossoNumeroOriginal, not NossoNumero, because after
            // ValidaBoleto the latter holds the display form with "/" and "-". ValidaBoleto must
            // therefore have run on each boleto.
            var detalhe = new Remessa.Modelo400.Detalhe()
            {
                Agencia = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
                Conta = Convert.ToInt64(boleto.Cedente.InformacaoConta.Conta),
                DacConta = Convert.ToInt64(boleto.Cedente.InformacaoConta.DigitoConta),
                IdentificacaoTituloEmpresa = boleto.HandleErp.ToString(),
                NossoNumero = Convert.ToInt64(boleto.NossoNumeroOriginal),
                Carteira = Convert.ToInt64(boleto.Carteira),
                CodigoOcorrencia = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                NumeroDocumento = boleto.NumeroDocumento,
                Vencimento = boleto.DataVencimento,
                ValorTitulo = boleto.ValorBoleto,
                EspecieTitulo = boleto.EspecieDocumento.Codigo,
                DataEmissao = boleto.DataDocumento,
                CodigoInstrucaoCobranca1 = boleto.CodigoProtesto.ToString().CompletarZerosEsquerda(2),
                CodigoInstrucaoCobranca2 = boleto.CodigoBaixa.ToString().CompletarZerosEsquerda(2),
                JurosUmDia = boleto.JurosMora,
                DataDesconto = boleto.DataDesconto,
                ValorDesconto = boleto.ValorDesconto,
                ValorIof = boleto.Iof,
                ValorAbatimento = boleto.Abatimento
            };

            // After formatting is removed, more than 11 digits gives type 2 and anything else
            // gives 1. A 14-digit CNPJ gives 2 and an 11-digit CPF gives 1.
            detalhe.CodigoInscricaoSacado = boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1;
            detalhe.NumeroInscricaoSacado = Convert.ToInt64(boleto.Sacado.Cpfcnpj.RemoverFormatacao());
            detalhe.NomeSacado = boleto.Sacado.Nome;
            detalhe.LogradouroSacado = boleto.Sacado.Endereco.Logradouro;
            detalhe.BairroSacado = boleto.Sacado.Endereco.Bairro;
            detalhe.CepSacado = boleto.Sacado.Endereco.Cep.RemoverFormatacao();
            detalhe.NumeroSequencial = numeroSequencial;
            detalhe.IdentidicacaoDebitoAutomatico = string.Empty;
            detalhe.NossoNumeroDigito = boleto.DigitoNossoNumero;
            detalhe.PercentualMulta = boleto.PercMulta;
            // Any positive fine percentage sets the flag to 2; zero or negative sets it to 0.
            detalhe.PossuiMulta = boleto.PercMulta > 0 ? 2 : 0;

            detalhe.ValorDescontoDia = 0;

            return detalhe;
        }

        private IModelo GerarRemessa400Trailer(long numeroSequencial)
        {
            // The trailer carries only the final sequence number, which is also the file's total
            // record count.
            var trailer = new Remessa.Modelo400.Trailer()
            {
                NumeroSequencial = numeroSequencial
            };

            return trailer;
        }

        #endregion
    }
}
