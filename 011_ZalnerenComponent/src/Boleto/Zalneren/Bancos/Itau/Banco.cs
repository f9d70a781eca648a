/*
 * Builds Itaú (bank 341) boletos, writes CNAB 240 and CNAB 400 remittance files, and reads CNAB
 * 400 return files into BoletoRetorno objects, using FileHelpers' MultiRecordEngine for every
 * file. ValidaBoleto checks and pads the DTO, computes the nosso número check digit into an
 * instance field, and then calls the four Formata methods in a fixed order. FormataCodigoBarra
 * stores the bar-code check digit in a second field that FormataLinhaDigitavel reads, so both
 * fields carry state from one call to the next. The remittance generators rely on values that
 * validation leaves on the DTO, such as NossoNumeroOriginal, DigitoNossoNumero and DigitoConta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Boleto.Zalneren.Extensions;
using Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Retorno.Modelo400;
using Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240;
using FileHelpers;
using System.IO;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    sealed class Banco : AbstractBanco
    {

        /// <summary>
        /// Nosso número check digit from the most recent ValidaBoleto call. FormataCodigoBarra,
        /// FormataLinhaDigitavel and FormataNossoNumero all read it, so each boleto must be
        /// validated before it is formatted.
        /// </summary>
        private int _dvNossoNumero = 0;
        /// <summary>
        /// Bar-code check digit written by FormataCodigoBarra and placed by FormataLinhaDigitavel
        /// as the lone fourth field of the digitable line, so the bar code must be built first.
        /// </summary>
        private int _dvBoleto = 0;

        /// <summary>
        /// Sets the bank code, check digit and name that the bar code, the digitable line and every
        /// remittance header and record take from Codigo and Nome.
        /// </summary>
        public Banco()
        {
            try
            {
                Codigo = 341;
                Digito = "7";
                Nome = "BANCO ITAU SA";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }


        /// <summary>
        /// Validates the boleto and prepares it in place. It pads the account to 5 digits, the
        /// nosso número to 8 and the document number to 7, derives both check digits and then fills
        /// the bar code, digitable line and display fields. Any failure is rethrown wrapped as
        /// "Erro ao validar boleto.", with the original exception kept as the inner exception.
        /// </summary>
        public override void ValidaBoleto(BoletosDTO boleto)
        {
            try
            {
                int[] carteiras = { 106, 107, 109, 121, 122, 126, 131, 142, 143, 146, 150, 169, 175, 176, 178, 195, 196, 198 };

                bool temCarteira = false;
                // The trimmed carteira counts as supported only if it equals the text of one of
                // the listed numbers. For example, " 109 " matches, while "110" does not and makes
                // the code throw with the full list.
                foreach (int item in carteiras.Where(c => boleto.Carteira.Trim() == c.String())) temCarteira = true;


                if (!temCarteira)
                {
                    StringBuilder carteirasFormatadas = new StringBuilder();
                    foreach (int item in carteiras)
                    {
                        carteirasFormatadas.AppendFormat(" {0}", item);
                    }
                    throw new NotImplementedException(string.Format("Carteira não implementada: {0}. Carteiras implementadas:{1}", boleto.Carteira, carteirasFormatadas));
                }

                if (!boleto.NossoNumero.SomenteNumeros())
                    throw new NotImplementedException(string.Format("Nosso número para a carteira {0} inválido.", boleto.Carteira));

                // Length is checked before padding, so "123" is accepted and becomes "00000123",
                // while a 9-digit value is rejected.
                if (boleto.NossoNumero.Length > 8)
                    throw new NotImplementedException("A quantidade de dígitos do nosso número não pode ser maior que 8 dígitos.");

                if (boleto.Cedente.InformacaoConta.Conta.Length > 5)
                    throw new Exception("Número da conta corrente não pode possuir mais que 5 dígitos.");

                // Padding to fixed widths keeps later Substring calls in range. The digitable line
                // takes NossoNumero positions 2 to 7, and the bar code relies on a 5-digit
                // account.
                boleto.Cedente.InformacaoConta.Conta = boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(5);
                boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(8);
                boleto.NossoNumeroOriginal = boleto.NossoNumero;

                // Only these carteiras put the document number into the bar code, so for them it
                // must convert to a non-zero integer.
                if (boleto.Carteira == "106" || boleto.Carteira == "107" || boleto.Carteira == "122" || boleto.Carteira == "142" || boleto.Carteira == "143" || boleto.Carteira == "195" || boleto.Carteira == "196" || boleto.Carteira == "198")
                {
                    if (boleto.NumeroDocumento.ConverterInt32() == 0)
                        throw new NotImplementedException("O número do documento não pode ser igual a zero.");
                }

                boleto.NumeroDocumento = boleto.NumeroDocumento.CompletarZerosEsquerda(7);

                // The set of inputs for the check digit depends on the carteira. Most carteiras
                // use agency + account + carteira + nosso número (for example "0057" + "12345" +
                // "109" + "00000123"); the carteiras listed here use only carteira + nosso número.
                if (boleto.Carteira != "126" && boleto.Carteira != "131" && boleto.Carteira != "146" && boleto.Carteira != "150" && boleto.Carteira != "168")
                    _dvNossoNumero = Mod10(boleto.Cedente.InformacaoConta.Agencia + boleto.Cedente.InformacaoConta.Conta + boleto.Carteira + boleto.NossoNumero);
                else
                    _dvNossoNumero = Mod10(boleto.Carteira + boleto.NossoNumero);

                // The account check digit is Mod10 of agency plus padded account. The bar code and
                // the digitable line append it after the account.
                boleto.Cedente.InformacaoConta.DigitoConta = Mod10(boleto.Cedente.InformacaoConta.Agencia + boleto.Cedente.InformacaoConta.Conta).ToString();
                // The text is appended to whatever LocalPagamento already holds, so a DTO
                // validated twice carries the sentence twice.
                boleto.LocalPagamento += "PAGÁVEL EM QUALQUER BANCO OU CORRESPONDENTE NÃO BANCÁRIO MESMO APÓS O VENCIMENTO.";


                if (boleto.NossoNumero.ConverterInt64() == 0)
                    throw new NotImplementedException("Nosso número é inválido.");

                // Keeps the bare 8-digit number, because FormataNossoNumero later replaces
                // NossoNumero with the "carteira/number-digit" display form. The remittance
                // records convert this saved copy with Convert.ToInt64.
                boleto.NossoNumeroOriginal = boleto.NossoNumero;

                // The order matters. The bar code sets _dvBoleto for the digitable line, and both
                // read NossoNumero as 8 plain digits, so FormataNossoNumero must come after them.
                FormataCodigoBarra(boleto);
                FormataLinhaDigitavel(boleto);
                FormataNossoNumero(boleto);
                FormataNumeroDocumento(boleto);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar boleto.", ex);
            }
        }

        /// <summary>
        /// Builds the 43-digit bar-code body for the supported layouts, then inserts the general
        /// check digit at position 4 to reach 44 digits.
        /// </summary>
        public override void FormataCodigoBarra(BoletosDTO boleto)
        {
            base.FormataCodigoBarra(boleto);
            try
            {
                // Format "f" gives two decimals, and removing both separators yields cents. For
                // example, 1234.5 becomes "1234.50", then "123450", then "0000123450" after
                // padding to 10.
                string valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
                valorBoleto = valorBoleto.CompletarZerosEsquerda(10);

                string numeroDocumento = boleto.NumeroDocumento.CompletarZerosEsquerda(7);
                string cedente = boleto.Cedente.Codigo.CompletarZerosEsquerda(5);

                switch (boleto.Carteira)
                {
                    case "109":
                    case "121":
                    case "175":
                    case "176":
                    case "178":
                        // Layout: bank (3), currency, due-date factor, value (10), carteira (3),
                        // nosso número (8), its check digit, agency, account (5), account digit
                        // and "000". With a 4-digit factor and a 4-digit agency this totals 43
                        // characters.
                        boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}000", Codigo, boleto.Moeda, FatorVencimento(boleto), valorBoleto, boleto.Carteira, boleto.NossoNumero, _dvNossoNumero, boleto.Cedente.InformacaoConta.Agencia, boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(5), boleto.Cedente.InformacaoConta.DigitoConta);
                        break;
                    case "107":
                    case "122":
                    case "142":
                    case "143":
                    case "196":
                    case "198":
                        // Layout: bank, currency, factor, value, carteira, nosso número (8),
                        // document number (7), cedente code (5), a Mod10 digit over carteira +
                        // nosso número + document + cedente, and a closing "0". This is also 43
                        // characters with a 4-digit factor.
                        boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}0", Codigo, boleto.Moeda, FatorVencimento(boleto), valorBoleto, boleto.Carteira, boleto.NossoNumero, numeroDocumento, cedente, Mod10(boleto.Carteira + boleto.NossoNumero + numeroDocumento + cedente));
                        break;
                    // For any other carteira, CodigoBarra is left as it was before the switch and
                    // is still passed to Mod11 and Substring below.
                    default:
                        break;
                }
                _dvBoleto = Mod11(boleto.CodigoBarra, 9, 0);
                // Splices the check digit after bank code and currency. For example, "3419" + dv +
                // the remaining 39 characters gives the final 44-digit bar code; the string must
                // be at least 43 long or Substring throws.
                boleto.CodigoBarra = boleto.CodigoBarra.Substring(0, 4) + _dvBoleto + boleto.CodigoBarra.Substring(4, 39);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }
        }

        /// <summary>
        /// Builds the digitable line as three fields, each with its own Mod10 digit and split into
        /// 5 + 5 or 5 + 6 characters, followed by the bar-code check digit and then the due-date
        /// factor with the value.
        /// </summary>
        public override void FormataLinhaDigitavel(BoletosDTO boleto)
        {
            base.FormataLinhaDigitavel(boleto);
            try
            {
                string numeroDocumento = boleto.NumeroDocumento.CompletarZerosEsquerda(7);
                string cedente = boleto.Cedente.Codigo.CompletarZerosEsquerda(5);
                string agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);
                string fatorVencimento = FatorVencimento(boleto).ToString();
                string valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "").CompletarZerosEsquerda(10);
                string primeiroGrupo = string.Empty;
                string segundoGrupo = string.Empty;
                string terceiroGrupo = string.Empty;
                string quartoGrupo = string.Empty;
                // First field: bank "341", currency, carteira and the first two digits of the
                // nosso número. With currency "9", carteira "109" and number "00000123", this
                // gives "341910900", and the appended Mod10 digit makes 10 characters split 5.5.
                primeiroGrupo = string.Format("{0}{1}{2}{3}", Codigo.ToString().CompletarZerosEsquerda(3), boleto.Moeda, boleto.Carteira.TrimEnd(), boleto.NossoNumero.Substring(0, 2));
                primeiroGrupo += Mod10(primeiroGrupo);
                primeiroGrupo = string.Format("{0}.{1}", primeiroGrupo.Substring(0, 5), primeiroGrupo.Substring(5, 5));

                switch (boleto.Carteira)
                {
                    case "109":
                    case "121":
                    case "175":
                    case "176":
                    case "178":
                        // Nosso número digits 2–7, its check digit and the first three agency
                        // digits make 10 characters. The Mod10 digit brings it to 11, split as
                        // 5.6.
                        segundoGrupo = string.Format("{0}{1}{2}", boleto.NossoNumero.Substring(2, 6), _dvNossoNumero, agencia.Substring(0, 3));
                        segundoGrupo += Mod10(segundoGrupo);
                        segundoGrupo = string.Format("{0}.{1}", segundoGrupo.Substring(0, 5), segundoGrupo.Substring(5, 6));
                        // The last agency digit, the 5-digit account, the account digit and "000"
                        // again make 10 characters before the field's own Mod10 digit.
                        terceiroGrupo = string.Format("{0}{1}000", agencia.Substring(3, 1), string.Format("{0}{1}",boleto.Cedente.InformacaoConta.Conta, boleto.Cedente.InformacaoConta.DigitoConta));
                        terceiroGrupo += Mod10(terceiroGrupo);
                        terceiroGrupo = string.Format("{0}.{1}", terceiroGrupo.Substring(0, 5), terceiroGrupo.Substring(5, 6));
                        break;
                    case "107":
                    case "122":
                    case "142":
                    case "143":
                    case "196":
                    case "198":
                        // For document-number carteiras, the second field takes nosso número
                        // digits 2–7 plus the first four digits of the 7-digit document number.
                        segundoGrupo = string.Format("{0}{1}",boleto.NossoNumero.Substring(2, 6),numeroDocumento.Substring(0,4));
                        segundoGrupo += Mod10(segundoGrupo);
                        segundoGrupo = string.Format("{0}.{1}", segundoGrupo.Substring(0, 5), segundoGrupo.Substring(5, 6));
                        // The third field holds the last three document digits, the 5-digit
                        // cedente code, the same inner Mod10 digit used in the bar code, and "0".
                        // Its own Mod10 digit is then appended.
                        terceiroGrupo = string.Format("{0}{1}{2}0", numeroDocumento.Substring(4, 3), cedente, Mod10(string.Format("{0}{1}{2}{3}", boleto.Carteira, boleto.NossoNumero, numeroDocumento, cedente)));
                        terceiroGrupo += Mod10(terceiroGrupo);
                        terceiroGrupo = string.Format("{0}.{1}", terceiroGrupo.Substring(0, 5), terceiroGrupo.Substring(5, 6));
                        break;
                    default:
                        break;
                }
                quartoGrupo = string.Format("{0}{1}", fatorVencimento, valorBoleto);
                // _dvBoleto is the value FormataCodigoBarra computed, so it matches the check
                // digit inside CodigoBarra only if that method ran first for this same boleto.
                boleto.LinhaDigitavel = string.Format("{0} {1} {2} {3} {4}", primeiroGrupo, segundoGrupo, terceiroGrupo, _dvBoleto, quartoGrupo);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar linha digitável.", ex);
            }
        }

        public override void FormataNumeroDocumento(BoletosDTO boleto)
        {
            base.FormataNumeroDocumento(boleto);
            try
            {
                boleto.NumeroDocumento = string.Format("{0}", boleto.NumeroDocumento);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar número do documento.", ex);
            }
        }

        /// <summary>
        /// Stores the check digit separately and rewrites NossoNumero for display. For example,
        /// carteira "109", number "00000123" and digit 5 give "109/00000123-5".
        /// </summary>
        public override void FormataNossoNumero(BoletosDTO boleto)
        {
            base.FormataNossoNumero(boleto);
            try
            {
                boleto.DigitoNossoNumero = _dvNossoNumero.ToString();
                boleto.NossoNumero = string.Format("{0}/{1}-{2}", boleto.Carteira, boleto.NossoNumero, _dvNossoNumero);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar nosso número", ex);
            }
        }

        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");


        }



        #region Metodos Arquivo Retorno

        /// <summary>
        /// Reads a CNAB 400 return file into one BoletoRetorno per detail record. The header's
        /// generation date is copied onto each detail that follows it; trailer lines are skipped.
        /// </summary>
        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            MultiRecordEngine engine = new MultiRecordEngine(typeof(Retorno.Modelo400.Header), typeof(Detalhe), typeof(Retorno.Modelo400.Trailer))
            {
                RecordSelector = new RecordTypeSelector(RetornoCustomSelector400)
            };

            engine.RecordSelector = new RecordTypeSelector(RetornoCustomSelector400);
            // ReadFile returns the records in file order as objects of the types chosen by
            // RetornoCustomSelector400.
            object[] result = engine.ReadFile(pathCompletoArquivoRetorno);

            var retorno = new List<BoletoRetorno>();
            DateTime? dataArquivo = null;

            foreach (var item in result)
            {

                // A detail that appears before any header gets a null DataArquivo.
                if (item.GetType() == typeof(Retorno.Modelo400.Header))
                    dataArquivo = (item as Retorno.Modelo400.Header).DataGeracao;

                if (item.GetType() != typeof(Detalhe))
                    continue;


                // Juros and other increases are set to 0, so the credit is title value + multa −
                // desconto − tarifa. For example, 100 + 2 − 5 − 1.50 gives 95.50.
                var itemAux = new BoletoRetorno
                {
                    Banco = Codigo.ToString(),
                    ContaCorrente = string.Format("{0}-{1}", (item as Detalhe).Conta, (item as Detalhe).DacConta),
                    DataVencimento = (item as Detalhe).Vencimento,
                    DataOcorrencia = (item as Detalhe).DataOcorrencia,
                    DataCredito = (item as Detalhe).DataCredito,
                    DataArquivo = dataArquivo,
                    NossoNumero = (item as Detalhe).NossoNumero,
                    NumeroDocumento = (item as Detalhe).NumeroDocumento.Trim(),
                    ValorTitulo = (item as Detalhe).ValorTitulo,
                    ValorJuros = 0m,
                    ValorDesconto = (item as Detalhe).ValorDesconto,
                    ValorMulta = (item as Detalhe).ValorMulta,
                    ValorOutrosCreditos = (item as Detalhe).ValorOutrosCreditos,
                    ValorOutrosAcrescimos = 0m,
                    TarifaCobranca = (item as Detalhe).TarifaCobranca,
                    ValorCredito = (item as Detalhe).ValorTitulo + 0 + (item as Detalhe).ValorMulta - (item as Detalhe).ValorDesconto - (item as Detalhe).TarifaCobranca,
                    NomePagador = (item as Detalhe).NomePagador,
                    CodigoLiquidacao = new CodigoLiquidacao((item as Detalhe).CodigoLiquidacao.ToString()),
                    Ocorrencia = new OcorrenciaRetorno((item as Detalhe).CodigoOcorrencia.ToString())
                };
                // The motivo is resolved from the occurrence code, the error code and the
                // liquidation code together, so it has to be built after Ocorrencia and
                // CodigoLiquidacao are set.
                itemAux.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(itemAux.Ocorrencia.Codigo, (item as Detalhe).CodigoErro.ToString(), itemAux.CodigoLiquidacao.Codigo);

                //Mantém as informações para compatibilidade.
                itemAux.OcorrenciaErp = string.Empty;
                itemAux.OcorrenciaCodigo = itemAux.Ocorrencia.Codigo;
                itemAux.OcorrenciaDescricao = itemAux.Ocorrencia.Descricao;
                itemAux.MotivoOcorrenciaCampo = itemAux.MotivoOcorrenciaRetorno.Campo;
                itemAux.MotivoOcorrenciaCodigo = itemAux.MotivoOcorrenciaRetorno.Codigo;
                itemAux.MotivoOcorrenciaDescricao = itemAux.MotivoOcorrenciaRetorno.Descricao;

                // Occurrence "06" maps to trade operation "03" and "07" to "02". Other codes leave
                // OperacaoTrade unset.
                switch (itemAux.Ocorrencia.Codigo)
                {
                    case "06":
                        itemAux.OperacaoTrade = "03";
                        break;
                    case "07":
                        itemAux.OperacaoTrade = "02";
                        break;
                    default:
                        break;
                }
                retorno.Add(itemAux);
            }

            return retorno;
        }

        /// <summary>
        /// Picks the record type from the first character of the line: '0' header, '1' detail, '9'
        /// trailer. Empty lines, non-digit starts and other digits return null, which makes the
        /// engine skip the line.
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
                    return typeof(Retorno.Modelo400.Header);
                case '1':
                    return typeof(Detalhe);
                case '9':
                    return typeof(Retorno.Modelo400.Trailer);
            }

            return null;

        }

        #endregion


        #region Geração Arquivo

        /// <summary>
        /// Writes a CNAB 240 remittance with a single batch: file header, batch header, a P and a Q
        /// segment per boleto, batch trailer and file trailer, in that order. Each boleto's Cedente
        /// is overwritten with the given cedente first.
        /// </summary>
        public override void GerarArquivo240(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            List<IModelo> listaRetorno = new List<IModelo>
            {
                GerarRemessa240Header(cedente),
                GerarRemessa240HeaderLote(cedente)
            };

            // Each P and Q segment takes the next sequence number in the batch, counting from 1.
            int idSegmento = 1;
            foreach (var boleto in listaBoleto)
            {
                boleto.Cedente = cedente;
                listaRetorno.Add(GerarRemessa240SegmentoP(boleto, idSegmento));
                listaRetorno.Add(GerarRemessa240SegmentoQ(boleto, idSegmento + 1));
                // Advancing by two keeps the P and Q pairs numbered 1–2, 3–4, 5–6 and so on within
                // the batch.
                idSegmento += 2;
            }
            listaRetorno.Add(GerarRemessa240TrailerLote(cedente, listaBoleto));
            listaRetorno.Add(GerarRemessa240Trailer(cedente, listaBoleto));

            MultiRecordEngine engine = new MultiRecordEngine(typeof(Remessa.Modelo240.Header), typeof(HeaderLote), typeof(SegmentoP), typeof(SegmentoQ), typeof(TraillerLote), typeof(Remessa.Modelo240.Trailler))
            {
                RecordSelector = new RecordTypeSelector(RemessaCustomSelector240)
            };

            // The file is always named Remessa.txt in the cedente's directory, which is created if
            // it does not exist.
            string caminhoArquivo = string.Format("{0}\\{1}", cedente.DiretorioPadraoArquivoRemessa, "Remessa.txt");

            if (!Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            engine.WriteFile(caminhoArquivo, listaRetorno);

        }

        /// <summary>
        /// Identifies CNAB 240 lines by the record type at index 7: '0' file header, '1' batch
        /// header, '3' detail, '5' batch trailer, '9' file trailer. For '3', the segment letter at
        /// index 13 chooses P or Q, and any other letter returns null.
        /// </summary>
        private static Type RemessaCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!char.IsNumber(recordLine[7]))
                return null;

            switch (recordLine[7])
            {
                case '0':
                    return typeof(Remessa.Modelo240.Header);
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
                    return typeof(Remessa.Modelo240.Trailler);

            }

            return null;

        }

        #region Monta Cabeçalho
        /// <summary>
        /// The inscription type is 2 when the cleaned CPF/CNPJ has more than 11 digits and 1
        /// otherwise, so a 14-digit number gives 2 and an 11-digit one gives 1. Convert.ToInt64
        /// throws FormatException if a numeric field holds non-digit text.
        /// </summary>
        private IModelo GerarRemessa240Header(Cedente cedente)
        {
            var cabecalhoRemessa = new Remessa.Modelo240.Header
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoInscricao = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                NumeroInscricao = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                Agencia = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                Conta = Convert.ToInt64(cedente.InformacaoConta.Conta),
                DacConta = Convert.ToInt64(cedente.InformacaoConta.DigitoConta),
                NomeEmpresa = cedente.Nome.Copiar(30),
                NomeBanco = cedente.Banco.Nome,
                CodigoArquivo = 1,
                DataGeracao = DateTime.Today,
                HoraGeracao = DateTime.Now
            };

            return cabecalhoRemessa;
        }

        #endregion

        #region Monta Cabeçalho Lote
        /// <summary>
        /// Batch number 1 matches the CodigoLote used in every segment and the single batch counted
        /// by the file trailer.
        /// </summary>
        private IModelo GerarRemessa240HeaderLote(Cedente cedente)
        {
            var cabecalhoLote = new HeaderLote
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 1,
                Operacao = "R",
                CodigoInscricao = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                NumeroInscricao = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
                Agencia = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                Conta = Convert.ToInt64(cedente.InformacaoConta.Conta),
                DacConta = Convert.ToInt64(cedente.InformacaoConta.DigitoConta),
                NomeEmpresa = cedente.Nome.Copiar(30),
                DataGravacao = DateTime.Today,
                DataCredito = DateTime.Now
            };


            return cabecalhoLote;
        }
        #endregion

        #region Monta Segmento P
        /// <summary>
        /// Uses NossoNumeroOriginal and DigitoNossoNumero, so the boleto must already have gone
        /// through ValidaBoleto. The displayed NossoNumero is not numeric and would fail
        /// Convert.ToInt64.
        /// </summary>
        private IModelo GerarRemessa240SegmentoP(BoletosDTO boleto, long numeroSequencial)
        {
            var segmentoP = new SegmentoP
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                NumeroRegistro = numeroSequencial,
                CodigoOcorrencia = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                Agencia = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
                Conta = Convert.ToInt64(boleto.Cedente.InformacaoConta.Conta),
                DacConta = Convert.ToInt64(boleto.Cedente.InformacaoConta.DigitoConta),
                Carteira = Convert.ToInt64(boleto.Carteira),
                NossoNumero = Convert.ToInt64(boleto.NossoNumeroOriginal),
                DacNossoNumero = Convert.ToInt64(boleto.DigitoNossoNumero),
                NumeroDocumento = boleto.NumeroDocumento,
                Vencimento = boleto.DataVencimento,
                ValorTitulo = boleto.ValorBoleto,
                AgenciaCobradora = 0,
                DacAgenciaCobradora = 0,
                EspecieTitulo = Convert.ToInt64(boleto.EspecieDocumento.Codigo),
                Aceite = boleto.Aceite,
                DataEmissaoTitulo = boleto.DataDocumento,
                DataJurosMora = boleto.DataJurosMora,
                JurosUmDia = boleto.JurosMora,
                DataDesconto = boleto.DataDesconto,
                ValorDesconto = boleto.ValorDesconto,
                ValorIof = boleto.Iof,
                ValorAbatimento = boleto.Abatimento,
                IdentificacaoTituloEmpresa = boleto.HandleErp.ToString(),
                CodigoProtesto = boleto.CodigoProtesto,
                DiasProtesto = boleto.DiasProtesto,
                CodigoBaixa = boleto.CodigoBaixa,
                DiasBaixa = boleto.DiasBaixa
            };

            return segmentoP;
        }
        #endregion

        #region Monta Segmento Q
        /// <summary>
        /// The payer's CEP is split at "-" into the parts Antes and Depois return, and each part is
        /// converted to a number. For example, "01234-567" gives 1234 and 567.
        /// </summary>
        private IModelo GerarRemessa240SegmentoQ(BoletosDTO boleto, long numeroSequencial)
        {
            var segmentoQ = new SegmentoQ
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                NumeroRegistro = numeroSequencial,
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
                CodigoInscricaoAvalista = boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length > 11 ? 1 : 2,
                NumeroInscricaoAvalista = 0,
                NomeAvalista = string.Empty
            };

            return segmentoQ;
        }
        #endregion

        #region Monta Trailler Lote

        /// <summary>
        /// For example, 3 boletos give 3 × 2 + 2 = 8 batch records, and both cobrança totals equal
        /// the sum of their ValorBoleto.
        /// </summary>
        private IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<BoletosDTO> listaBoleto)
        {
            var traillerLote = new TraillerLote
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 1,
                //O número de registros deve ser 2x o número de boletos, já que, para cada um existem dois registros.
                //Porém no número final deve ser acrescido 2 unidades, referente ao header e trailler
                QuantidadeRegistroLote = listaBoleto.Count * 2 + 2,
                QuantidadeCobrancaSimples = listaBoleto.Count,
                ValorCobrancaSimples = listaBoleto.Sum(s => s.ValorBoleto),
                QuantidadeCobrancaVinculada = listaBoleto.Count,
                ValorCobrancaVinculada = listaBoleto.Sum(s => s.ValorBoleto),
                AvisoBancario = string.Empty
            };

            return traillerLote;
        }
        #endregion


        /// <summary>
        /// For example, 3 boletos give 3 × 2 + 4 = 10 records in the file.
        /// </summary>
        private IModelo GerarRemessa240Trailer(Cedente cedente, IList<BoletosDTO> listaBoleto)
        {
            var trailler = new Remessa.Modelo240.Trailler
            {
                CodigoBanco = cedente.Banco.Codigo,
                QuantidadeTotalLote = 1,
                //O número de registros deve ser 2x o número de boletos, já que, para cada um existem dois registros.
                //Porém no número final deve ser acrescido 4 unidades, referente ao header e trailler dos arquivos e lotes
                QuantidadeTotalRegistro = listaBoleto.Count * 2 + 4
            };

            return trailler;
        }


        /// <summary>
        /// Writes a CNAB 400 remittance. The header is sequence 1, each boleto takes the next
        /// number, a multa record follows only when PercMulta is above zero, and the trailer takes
        /// the last number. For example, two boletos where only the first has multa give header 1,
        /// detail 2, multa 3, detail 4, trailer 5.
        /// </summary>
        public override void GerarArquivo400(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            List<IModelo> listaRetorno = new List<IModelo>();
            int numeroSequencial = 1;

            listaRetorno.Add(GerarRemessa400Header(cedente));

            foreach (BoletosDTO boleto in listaBoleto)
            {
                numeroSequencial += 1;
                boleto.Cedente = cedente;
                listaRetorno.Add(GerarRemessa400Detalhe(boleto, numeroSequencial));
                if (boleto.PercMulta <= 0)
                    continue;

                numeroSequencial += 1;
                listaRetorno.Add(GerarRemessa400DetalheMulta(boleto, numeroSequencial));
            }

            numeroSequencial += 1;
            listaRetorno.Add(GerarRemessa400Trailer(numeroSequencial));

            MultiRecordEngine engine = new MultiRecordEngine(typeof(Remessa.Modelo400.Header), typeof(Remessa.Modelo400.Detalhe), typeof(Remessa.Modelo400.DetalheMulta), typeof(Remessa.Modelo400.Trailer))
            {
                RecordSelector = new RecordTypeSelector(RemessaCustomSelector400)
            };

            // The name is "R" plus the 3-digit bank code plus the cedente's sequence padded to 4.
            // For example, sequence 7 gives R3410007.txt.
            string fileName = string.Format("R{0}{1}.txt", cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3), cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4));
            string caminhoArquivo = string.Format("{0}\\{1}", cedente.DiretorioPadraoArquivoRemessa, fileName);

            if (!Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            engine.WriteFile(caminhoArquivo, listaRetorno);

        }

        /// <summary>
        /// Maps the first character to the record type: '0' header, '1' detail, '2' multa detail,
        /// '9' trailer. Anything else returns null.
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
                case '2':
                    return typeof(Remessa.Modelo400.DetalheMulta);
                case '9':
                    return typeof(Remessa.Modelo400.Trailer);
            }

            return null;

        }

        #region Monta Header
        private IModelo GerarRemessa400Header(Cedente cedente)
        {
            var header = new Remessa.Modelo400.Header
            {
                Agencia = Convert.ToInt64(cedente.InformacaoConta.Agencia),
                Conta = Convert.ToInt64(cedente.InformacaoConta.Conta),
                DacConta = Convert.ToInt64(cedente.InformacaoConta.DigitoConta),
                NomeEmpresa = cedente.Nome.Copiar(30),
                CodigoBanco = cedente.Banco.Codigo,
                NomeBanco = cedente.Banco.Nome,
                DataGeracao = DateTime.Today,
                NumeroSequencial = 1
            };

            return header;
        }

        #endregion

        #region Monta Detalhe
        /// <summary>
        /// Protest and write-off codes are padded to two characters for the two instruction fields.
        /// The discount date is sent only when there is a discount value, otherwise it is null.
        /// DiasProtesto fills QuantidadeDias.
        /// </summary>
        private IModelo GerarRemessa400Detalhe(BoletosDTO boleto, long numeroSequencial)
        {
            var detalhe = new Remessa.Modelo400.Detalhe
            {
                CodigoInscricao = boleto.Cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                NumeroInscricao = Convert.ToInt64(boleto.Cedente.Cpfcnpj.RemoverFormatacao()),
                Agencia = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
                Conta = Convert.ToInt64(boleto.Cedente.InformacaoConta.Conta),
                DacConta = Convert.ToInt64(boleto.Cedente.InformacaoConta.DigitoConta),
                CodigoInstrucao = 0,
                IdentificacaoTituloEmpresa = boleto.HandleErp.ToString(),
                NossoNumero = Convert.ToInt64(boleto.NossoNumeroOriginal),
                Carteira = Convert.ToInt64(boleto.Carteira),
                CodigoCarteira = boleto.VariacaoCarteira,
                CodigoOcorrencia = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                NumeroDocumento = boleto.NumeroDocumento,
                Vencimento = boleto.DataVencimento,
                ValorTitulo = boleto.ValorBoleto,
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                AgenciaCobradora = 0,
                EspecieTitulo = boleto.EspecieDocumento.Codigo,
                Aceite = boleto.Aceite,
                DataEmissao = boleto.DataDocumento,
                CodigoInstrucaoCobranca1 = boleto.CodigoProtesto.ToString().CompletarZerosEsquerda(2),
                CodigoInstrucaoCobranca2 = boleto.CodigoBaixa.ToString().CompletarZerosEsquerda(2),
                JurosUmDia = boleto.JurosMora,
                DataDesconto = boleto.ValorDesconto > 0 ? boleto.DataDesconto : null,
                ValorDesconto = boleto.ValorDesconto,
                ValorIof = boleto.Iof,
                ValorAbatimento = boleto.Abatimento,
                CodigoInscricaoSacado = boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
                NumeroInscricaoSacado = Convert.ToInt64(boleto.Sacado.Cpfcnpj.RemoverFormatacao()),
                NomeSacado = boleto.Sacado.Nome,
                LogradouroSacado = boleto.Sacado.Endereco.Logradouro,
                BairroSacado = boleto.Sacado.Endereco.Bairro,
                CepSacado = boleto.Sacado.Endereco.Cep.RemoverFormatacao(),
                CidadeSacado = boleto.Sacado.Endereco.Cidade,
                UfSacado = boleto.Sacado.Endereco.Uf,
                NomeSacadoAvalista = string.Empty,
                DataMora = boleto.DataJurosMora,
                QuantidadeDias = boleto.DiasProtesto,
                NumeroSequencial = numeroSequencial
            };

            return detalhe;
        }

        #endregion

        #region Monta DetalheMulta

        /// <summary>
        /// TipoRegistro 2 matches the '2' that RemessaCustomSelector400 uses for this record. The
        /// multa percentage is written as the value and applies from the due date.
        /// </summary>
        private IModelo GerarRemessa400DetalheMulta(BoletosDTO boleto, long numeroSequencial)
        {
            var detalheMulta = new Remessa.Modelo400.DetalheMulta
            {
                TipoRegistro = 2,
                CodMulta = "2", //2 referente a % de multa
                DataMulta = boleto.DataVencimento,
                ValorMulta = boleto.PercMulta,
                NumeroSequencial = numeroSequencial
            };

            return detalheMulta;
        }

        #endregion

        #region Monta Trailler

        /// <summary>
        /// The trailer carries only the final sequence number, which for a file with n lines is n.
        /// </summary>
        private IModelo GerarRemessa400Trailer(long numeroSequencial)
        {
            var trailler = new Remessa.Modelo400.Trailer
            {
                NumeroSequencial = numeroSequencial
            };

            return trailler;

        }
        #endregion


        #endregion

    }
}
