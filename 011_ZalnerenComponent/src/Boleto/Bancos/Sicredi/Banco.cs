/*
 * Builds Sicredi boletos (bank code 748) and reads and writes its 400-layout exchange files.
 * ValidaBoleto checks and pads the cedente and nosso número fields and computes the nosso número
 * check digit. It then calls the barcode, typed-line, nosso número and document-number formatters
 * in a fixed order. Two instance fields carry check digits from one step to the next, so the
 * formatting of one boleto has to finish before another boleto is validated on the same instance.
 * LerArquivoRetorno400 turns return files into BoletoRetorno objects. GerarArquivo400 writes a
 * header, one detail per boleto and a trailer to the first free file name in the cedente's remessa
 * directory.
 */
#region [ USING ]

using System;
using System.IO;
using FileHelpers;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Bancos.Sicredi.Retorno.Modelo400;
using Zalneren.Component.Boleto.Dto;
using Zalneren.Component.Boleto.Dto.Remessa;
using Zalneren.Component.Infra.Extensions;

#endregion [ USING ]

namespace Zalneren.Component.Boleto.Bancos.Sicredi
{
    /// <summary>
    /// Fills the AbstractBanco hooks for this bank; the Codigo and Nome set in the constructor feed
    /// the barcode, the typed line and every return record built here.
    /// </summary>
    internal sealed class Banco : AbstractBanco
    {
        #region [ ATRIBUTOS ]

        /// <summary>
        /// General barcode check digit. FormataCodigoBarra computes it and FormataLinhaDigitavel
        /// places it in the typed line, so it always holds the value from the boleto formatted
        /// last.
        /// </summary>
        private int _dvBoleto;
        /// <summary>
        /// Nosso número check digit. ValidaBoleto sets it and FormataNossoNumero copies it into
        /// DigitoNossoNumero; the initial "0" is only seen if FormataNossoNumero runs before any
        /// ValidaBoleto.
        /// </summary>
        private string _dvNossoNumero = "0";

        #endregion [ ATRIBUTOS ]

        #region [ CONSTRUTORES ]

        public Banco()
        {
            try
            {
                // 748 becomes the first three characters of the barcode and the typed line, and
                // the Banco value of each return record.
                Codigo = 748;
                Digito = "";
                Nome = "SICREDI";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        #endregion [ CONSTRUTORES ]

        #region [ MÉTODOS ]

        #region " VALIDA BOLETO "

        /// <summary>
        /// Changes the boleto in place: it pads fields, appends the check digit to NossoNumero and
        /// fills CodigoBarra, LinhaDigitavel and the display fields. Any failure is rethrown as
        /// "Erro ao validar boleto." with the original exception inside.
        /// </summary>
        public override void ValidaBoleto(Dto.Boleto boleto)
        {
            try
            {
                // These limits match the widths the values are padded to below: 5 for the cedente
                // code and 4 for the agency.
                if (boleto.Cedente.Codigo.Length > 5)
                    throw new Exception("Código do Cedente não pode possuir mais que 5 dígitos.");

                if (boleto.NossoNumero.Length > 11)
                    throw new NotImplementedException(
                        "A quantidade de dígitos do nosso número não pode ser maior que 11 dígitos.");

                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                    throw new Exception("Número da agência não pode possuir mais que 4 dígitos.");

                boleto.Cedente.InformacaoConta.Agencia =
                    boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);

                // Only the first 8 characters are kept. For example, "1234567890" passes the
                // 11-character check above and becomes "12345678".
                if (boleto.NossoNumero.Length > 8)
                {
                    boleto.NossoNumero = boleto.NossoNumero.Substring(0, 8);
                }
                boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(8);

                // The check digit covers the agency, the convenio, the cedente code padded to 5
                // and the 8-character nosso número. Format specifiers on the string values Agencia
                // and NossoNumero have no effect in interpolation, so their width comes from the
                // CompletarZerosEsquerda calls made earlier.
                _dvNossoNumero = Mod11(
                    $"{boleto.Cedente.InformacaoConta.Agencia:0000}{boleto.Cedente.Convenio:00}{boleto.Cedente.Codigo.CompletarZerosEsquerda(5)}{boleto.NossoNumero:00000000}");
                // NossoNumero now holds 9 characters, the 8 digits plus the check digit.
                // NossoNumeroOriginal keeps this form before FormataNossoNumero adds the slash and
                // hyphen.
                boleto.NossoNumero = $"{boleto.NossoNumero:00000000}{_dvNossoNumero:0}";
                boleto.NossoNumeroOriginal = boleto.NossoNumero;

                // Padded to 7 here; FormataNumeroDocumento later leaves the value as it is.
                boleto.NumeroDocumento = boleto.NumeroDocumento.CompletarZerosEsquerda(7);

                boleto.LocalPagamento = "Pagável Preferencialmente nas Cooperativas de Crédito Sicredi";

                // The order matters. FormataLinhaDigitavel reads the CampoLivre and _dvBoleto that
                // FormataCodigoBarra sets, and both use the 9-character NossoNumero, which
                // FormataNossoNumero then replaces with the display form.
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

        #endregion " VALIDA BOLETO "

        #region " FORMATA CODIGO DE BARRA "

        public override void FormataCodigoBarra(Dto.Boleto boleto)
        {
            base.FormataCodigoBarra(boleto);

            try
            {
                // ToString("f") gives two decimals with the current culture's separator and no
                // group separators. Stripping ',' and '.' leaves the value in cents: 150.5 gives
                // "15050", which is padded to "0000015050".
                var valorBoletoFormatado = boleto.ValorBoleto
                                               .ToString("f")
                                               .Replace(",", "")
                                               .Replace(".", "");
                    
                valorBoletoFormatado = valorBoletoFormatado.CompletarZerosEsquerda(10);
                    
                // Concatenates "11", the 9-character nosso número, the 4-digit agency, the
                // convenio, the cedente code padded to 5 and "10". When the convenio renders as
                // two characters this makes 24 characters, and the Mod11 digit appended next
                // brings it to the 25 that FormataLinhaDigitavel slices.
                boleto.CampoLivre = $"{"1"}{"1"}{boleto.NossoNumero}{boleto.Cedente.InformacaoConta.Agencia}{boleto.Cedente.Convenio:00}{boleto.Cedente.Codigo.CompletarZerosEsquerda(5)}{"1"}{"0"}";
                boleto.CampoLivre = boleto.CampoLivre + Mod11(boleto.CampoLivre, 9, 3);
                
                // Bank code, currency, due-date factor, the 10-digit value and the free field are
                // joined without the general check digit, which is computed over this string next.
                boleto.CodigoBarra =
                    $"{Codigo}{boleto.Moeda}{FatorVencimento(boleto)}{valorBoletoFormatado}{boleto.CampoLivre}";
                
                _dvBoleto = Mod11(boleto.CodigoBarra, 9, 2);
                // Keeps the first four characters, inserts the digit, then takes exactly 39 more
                // characters. The string must therefore be at least 43 characters long, and a
                // 43-character string yields the 44-character barcode.
                boleto.CodigoBarra = boleto.CodigoBarra.Substring(0, 4) + _dvBoleto + boleto.CodigoBarra.Substring(4, 39);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }
        }

        #endregion " FORMATA CODIGO DE BARRA "

        #region " FORMATA LINHA DIGITAVEL "

        /// <summary>
        /// Works only from CampoLivre and _dvBoleto, so FormataCodigoBarra must have run on the
        /// same boleto just before.
        /// </summary>
        public override void FormataLinhaDigitavel(Dto.Boleto boleto)
        {
            base.FormataLinhaDigitavel(boleto);
            
            try
            {
                var fatorVencimento = FatorVencimento(boleto).ToString();
                var valorBoletoFormatado = boleto.ValorBoleto
                                               .ToString("f")
                                               .Replace(",", "")
                                               .Replace(".", "")
                                               .CompletarZerosEsquerda(10);

                var campoLivre = boleto.CampoLivre;

                string strCampo1 = string.Empty;
                string strCampo2 = string.Empty;
                string strCampo3 = string.Empty;
                string strCampo4 = string.Empty;


                // Field 1 is the bank code padded to 3, the currency and the first 5 free-field
                // characters plus a Mod10 digit, shown split as 5.5.
                strCampo1 = $"{Codigo.ToString().CompletarZerosEsquerda(3)}{boleto.Moeda}{campoLivre.Substring(0, 5)}";
                strCampo1 += Mod10(strCampo1);
                strCampo1 = $"{strCampo1.Substring(0, 5)}.{strCampo1.Substring(5, 5)}";

                // Fields 2 and 3 take free-field characters 5–14 and 15–24, each followed by a
                // Mod10 digit and shown as 5.6. A free field shorter than 25 characters makes
                // Substring throw.
                strCampo2 = $"{campoLivre.Substring(5, 10)}";
                strCampo2 += Mod10(strCampo2);
                strCampo2 = $"{strCampo2.Substring(0, 5)}.{strCampo2.Substring(5, 6)}";

                strCampo3 = $"{campoLivre.Substring(15, 10)}";
                strCampo3 += Mod10(strCampo3);
                strCampo3 = $"{strCampo3.Substring(0, 5)}.{strCampo3.Substring(5, 6)}";

                // Field 4 repeats the due-date factor and the 10-digit value from the barcode,
                // with no separator between them.
                strCampo4 = $"{fatorVencimento}{valorBoletoFormatado}";

                // The general check digit stands alone between fields 3 and 4; all fields are
                // separated by spaces.
                boleto.LinhaDigitavel = $"{strCampo1} {strCampo2} {strCampo3} {_dvBoleto} {strCampo4}";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar linha digitável.", ex);
            }
        }

        #endregion " FORMATA LINHA DIGITAVEL "

        #region " FORMATA NUMERO DOCUMENTO "

        public override void FormataNumeroDocumento(Dto.Boleto boleto)
        {
            base.FormataNumeroDocumento(boleto);
            try
            {
                // Interpolating a string leaves its value unchanged, except that null becomes an
                // empty string.
                boleto.NumeroDocumento = $"{boleto.NumeroDocumento}";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar número do documento.", ex);
            }
        }

        #endregion " FORMATA NUMERO DOCUMENTO "

        #region " FORMATA NOSSO NUMERO "

        public override void FormataNossoNumero(Dto.Boleto boleto)
        {
            base.FormataNossoNumero(boleto);
            try
            {
                // Takes the digit stored by ValidaBoleto rather than computing it again. The split
                // expects the 9-character value, so "000123456" becomes "00/012345-6".
                boleto.DigitoNossoNumero = _dvNossoNumero.ToString();

                //AB/123456-7
                boleto.NossoNumero = boleto.NossoNumero.Substring(0, 2) + "/" + boleto.NossoNumero.Substring(2, 6) + "-" + boleto.NossoNumero.Substring(8, 1);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar nosso número", ex);
            }
        }

        #endregion " FORMATA NOSSO NUMERO "

        #region " MES TO CODIGO "

        /// <summary>
        /// Gives the one-character month code used in remessa file names: 1–9 as digits, and 10, 11
        /// and 12 as "O", "N" and "D". Any other number yields an empty string.
        /// </summary>
        public override string MesToCodigo(int mes)
        {
            string codigo = "";
            switch (mes)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    codigo = mes.ToString();
                    break;
                case 10:
                    codigo = "O";
                    break;
                case 11:
                    codigo = "N";
                    break;
                case 12:
                    codigo = "D";
                    break;
            }
            return codigo;
        }

        #endregion " MES TO CODIGO "

        #region " Auxiliares "

        /// <summary>
        /// Weights the digits from the right with 2 to 9, repeating, and returns 11 minus the sum
        /// mod 11, with 10 and 11 turned into 0. For "123": 3×2 + 2×3 + 1×4 = 16, 16 % 11 = 5,
        /// result "6". A non-digit character makes Convert.ToInt32 throw.
        /// </summary>
        private string Mod11(string seq)
        {
            int d, soma = 0, fator = 2, f;
            int resto;
            int resultado;
            for (f = seq.Length - 1; f >= 0; f--)
            {
                var s = Convert.ToString(seq[f]);
                soma += Convert.ToInt32(s) * fator;
                if (fator >= 9)
                {
                    fator = 2;
                }
                else
                {
                    fator++;
                }
            }

            resto = soma % 11;
            resultado = 11 - resto;
            if (resultado == 10 || resultado == 11)
            {
                resultado = 0;
            }
            d = resultado;
            return d.ToString();
        }

        #endregion " Auxiliares "

        #region ARQUIVO RETORNO

        public override System.Collections.Generic.IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Each Header line supplies the file date and company code for the detail lines that
        /// follow it. Each Detalhe becomes one BoletoRetorno, and Trailer lines are read but not
        /// used.
        /// </summary>
        public override System.Collections.Generic.IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            // The three Retorno.Modelo400 classes define the record layouts, and
            // RetornoCustomSelector400 picks one of them for each line.
            var engine = new MultiRecordEngine(typeof(Header), typeof(Detalhe), typeof(Trailer));

            // configure a function to select the correct register type
            engine.RecordSelector = RetornoCustomSelector400;
            engine.RecordSelector = RetornoCustomSelector400;
            // ReadFile returns the records as objects in file order, which is why the loop checks
            // each record's runtime type.
            var lines = engine.ReadFile(pathCompletoArquivoRetorno);

            var boletos = new System.Collections.Generic.List<BoletoRetorno>();
            // These stay null and 0 until a Header is read, so a Detalhe that comes before any
            // Header gets no DataArquivo and ContaCorrente "0".
            DateTime? dataArquivo = null;
            long convenio = 0;

            foreach (var reg in lines)
            {
                // to get the real type just look inside the array  

                if (reg.GetType() == typeof(Header))
                    dataArquivo = ((Header)reg).DataGravacao;

                if (reg.GetType() == typeof(Header))
                    convenio = ((Header)reg).CodigoEmpresa;

                if (reg.GetType() == typeof(Detalhe))
                {
                    // ContaCorrente carries the header's CodigoEmpresa, and Convert.ToInt64 throws
                    // on a non-numeric NossoNumero. ValorCredito is título + juros + multa −
                    // desconto − tarifa, for example 100 + 2 + 1 − 5 − 1.50 = 96.50.
                    var boleto = new BoletoRetorno()
                    {
                        Banco = Codigo.ToString(),
                        ContaCorrente = $"{convenio}",
                        DataVencimento = ((Detalhe)reg).Vencimento,
                        DataOcorrencia = ((Detalhe)reg).DataOcorrencia,
                        DataCredito = ((Detalhe)reg).DataLancamentoContaCorrente,
                        DataArquivo = dataArquivo,
                        NossoNumero = Convert.ToInt64(((Detalhe)reg).NossoNumero),
                        NumeroDocumento = ((Detalhe)reg).NumeroDocumento.Trim(),
                        ValorTitulo = ((Detalhe)reg).ValorTitulo,
                        ValorJuros = ((Detalhe)reg).ValorJuros,
                        ValorDesconto = ((Detalhe)reg).ValorDesconto,
                        ValorMulta = ((Detalhe)reg).ValorMulta,
                        ValorOutrosCreditos = decimal.Zero,
                        ValorOutrosAcrescimos = decimal.Zero,
                        TarifaCobranca = ((Detalhe)reg).TarifaCobranca,
                        ValorCredito = (((Detalhe)reg).ValorTitulo + ((Detalhe)reg).ValorJuros + ((Detalhe)reg).ValorMulta) - ((Detalhe)reg).ValorDesconto - ((Detalhe)reg).TarifaCobranca,
                        NomePagador = string.Empty,
                        Ocorrencia = new OcorrenciaRetorno(((Detalhe)reg).CodigoOcorrencia.ToString())
                    };

                    // The reason object is built from both the occurrence code and the detail's
                    // motive code.
                    boleto.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(boleto.Ocorrencia.Codigo, ((Detalhe)reg).MotivoOcorrencia.ToString());
                    boleto.OcorrenciaErp = string.Empty;

                    // Only occurrences "06" and "07" set OperacaoTrade, to "03" and "02"; this
                    // method does not set it for any other code.
                    switch (boleto.Ocorrencia.Codigo)
                    {
                        case "06":
                            boleto.OperacaoTrade = "03";
                            break;
                        case "07":
                            boleto.OperacaoTrade = "02";
                            break;
                    }
                    
                    boletos.Add(boleto);
                }
            }

            return boletos;
        }

        /// <summary>
        /// Picks the record class from the first character: '0' for Header, '1' for Detalhe, '9'
        /// for Trailer. Empty lines, lines starting with a non-numeric character and other digits
        /// return null, which FileHelpers treats as a line to skip.
        /// </summary>
        private static Type RetornoCustomSelector400(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
            {
                return null;
            }

            if (!Char.IsNumber(recordLine[0]))
            {
                return null;
            }

            switch (recordLine[0])
            {
                case '0': return typeof(Header);
                case '1': return typeof(Detalhe);
                case '9': return typeof(Trailer);
                default: return null;
            }
        }

        #endregion

        #region ARQUIVO REMESSA

        public override void GerarArquivo240(System.Collections.Generic.IList<Dto.Boleto> listaBoleto, Cedente cedente)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Builds every record in memory, then writes them in one call. Sequence numbers are 1 for
        /// the header, 2 to n+1 for the n boletos and n+2 for the trailer, so three boletos give 1,
        /// 2–4 and 5.
        /// </summary>
        public override void GerarArquivo400(System.Collections.Generic.IList<Dto.Boleto> listaBoleto, Cedente cedente)
        {
            var remessa = new System.Collections.Generic.List<IModelo>();
            var numeroSequencialRegistro = 1;

            remessa.Add(GerarRemessa400Header(cedente));

            foreach (var boleto in listaBoleto)
            {
                numeroSequencialRegistro++;
                // Each boleto's Cedente is replaced with the cedente argument, and the caller sees
                // this change.
                boleto.Cedente = cedente;
                remessa.Add(GerarRemessa400Detalhe(boleto, numeroSequencialRegistro));
            }

            numeroSequencialRegistro++;
            remessa.Add(GerarRemessa400Trailer(cedente, numeroSequencialRegistro));

            // create a multi record file engines
            var engine = new MultiRecordEngine(typeof(Remessa.Modelo400.Header), typeof(Remessa.Modelo400.Detalhe), typeof(Remessa.Modelo400.Trailer));

            // configure a function to select the correct register type
            engine.RecordSelector = RemessaCustomSelector400;

            // CreateDirectory also creates any missing parent folders of the remessa directory.
            if (!Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            var dataArquivoRemessa = DateTime.Today;
            var sequencialArquivoRemessa = 1;
            var nomeArquivoRemessa = "";
            var pathCompletoArquivoRemessa = "";
            var nomeArquivoRemessaDisponivel = true;

            // Tries the suffixes 001, 002 and so on until the name is not present in the
            // directory. For example, code "12345" on 15 October gives "12345O15.001", or
            // "12345O15.002" if that file already exists.
            do
            {
                nomeArquivoRemessa = $"{cedente.Codigo}{MesToCodigo(dataArquivoRemessa.Month)}{dataArquivoRemessa.Day.ToString().CompletarZerosEsquerda(2)}.{sequencialArquivoRemessa:000}";
                pathCompletoArquivoRemessa = $"{cedente.DiretorioPadraoArquivoRemessa}\\{nomeArquivoRemessa}";

                if (File.Exists(pathCompletoArquivoRemessa))
                    sequencialArquivoRemessa++;
                else
                    nomeArquivoRemessaDisponivel = false;

            } while (nomeArquivoRemessaDisponivel);
            
            // Each record is written with the layout of its own class, in list order.
            engine.WriteFile(pathCompletoArquivoRemessa, remessa);
        }

        /// <summary>
        /// Uses the same first-character mapping as RetornoCustomSelector400, but returns the
        /// remessa record classes.
        /// </summary>
        private static Type RemessaCustomSelector400(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
            {
                return null;
            }

            if (!Char.IsNumber(recordLine[0]))
            {
                return null;
            }

            switch (recordLine[0])
            {
                case '0': return typeof(Remessa.Modelo400.Header);
                case '1': return typeof(Remessa.Modelo400.Detalhe);
                case '9': return typeof(Remessa.Modelo400.Trailer);
                default: return null;
            }
        }

        /// <summary>
        /// NumeroSequencial 1 matches the header's position set in GerarArquivo400. The bank code
        /// and name come from cedente.Banco, not from this instance.
        /// </summary>
        private IModelo GerarRemessa400Header(Cedente cedente)
        {
            var header = new Remessa.Modelo400.Header
            {
                CodigoBanco = cedente.Banco.Codigo,
                NomeBanco = cedente.Banco.Nome,
                DataGeracao = DateTime.Today,
                NumeroSequencialRemessa = cedente.NumeroSequencial,
                NumeroSequencial = 1,
                CodigoBeneficiario = cedente.Codigo,
                CnpjBeneficiario = cedente.Cpfcnpj
            };
            return header;
        }

        private IModelo GerarRemessa400Detalhe(Dto.Boleto boleto, long numeroSequencial)
        {
            // NossoNumero is passed through RemoverNaoNumericos because after ValidaBoleto it
            // holds the display form with a slash and a hyphen. Convert.ToInt64 throws if the
            // occurrence code is not numeric.
            var detalhe = new Remessa.Modelo400.Detalhe
            {
                NossoNumero = boleto.NossoNumero.RemoverNaoNumericos(""),
                CodigoOcorrencia = Convert.ToInt64(boleto.Ocorrencia.Codigo),
                /* Identificação do título na empresa: É o número do título dado pelo cliente (número do título que será impresso no boleto) */
                NumeroDocumento = boleto.NumeroDocumento,
                /* Data de vencimento do título */
                Vencimento = boleto.DataVencimento,
                /* Valor do título */
                ValorTitulo = boleto.ValorBoleto,
                /* Data de emissão do título */
                DataEmissao = boleto.DataDocumento,
                CodigoInstrucaoCobranca1 = boleto.CodigoProtesto.ToString().CompletarZerosEsquerda(2),
                CodigoInstrucaoCobranca2 = boleto.DiasProtesto.ToString().CompletarZerosEsquerda(2),
                JurosUmDia = boleto.JurosMora,
                DataDesconto = boleto.DataDesconto,
                ValorDesconto = boleto.ValorDesconto,
                ValorIof = boleto.Iof,
                ValorAbatimento = boleto.Abatimento
            };

            /* 1 - CPF, 2 - CNPJ */
            detalhe.CodigoInscricaoSacado = (boleto.Sacado.Cpfcnpj.RemoverFormatacao()).Length > 11 ? "2" : "1";
            // The line above uses "2" when more than 11 characters remain after RemoverFormatacao,
            // and "1" otherwise. The number is stored as Int64, so leading zeros are not kept, and
            // any non-digit left in the text makes Convert.ToInt64 throw.
            detalhe.NumeroInscricaoSacado = Convert.ToInt64((boleto.Sacado.Cpfcnpj.RemoverFormatacao()));
            detalhe.NomeSacado = boleto.Sacado.Nome.RemoverAcentos();
            detalhe.LogradouroSacado = boleto.Sacado.Endereco.Logradouro.RemoverAcentos();
            detalhe.CepSacado = boleto.Sacado.Endereco.Cep.RemoverFormatacao();
            // This is the number handed in by GerarArquivo400, which is 2 for the first boleto.
            detalhe.NumeroSequencial = numeroSequencial;
            detalhe.ValorDescontoDia = default(decimal);
            detalhe.AceiteTitulo = boleto.Aceite;
            detalhe.DataInstrucao = boleto.DataDocumento;
            detalhe.EspecieDocumento = boleto.EspecieDocumento.Codigo;
            detalhe.ParcelaCarne = ""; // tamanho fixo
            detalhe.TotalParcelaCarne = ""; // tamanho fixo
            detalhe.PercentualMultaAtraso = boleto.PercMulta;
            // These values are fixed and do not depend on the boleto.
            detalhe.PostagemTitulo = "N";
            detalhe.TipoAleracao = "";
            detalhe.TipoDesconto = "A";
            detalhe.TipoJuros = "A";

            return detalhe;
        }

        /// <summary>
        /// Its NumeroSequencial is the last number in the file: n + 2 for n boletos.
        /// </summary>
        private IModelo GerarRemessa400Trailer(Cedente cedente, long numeroSequencial)
        {
            var trailer = new Remessa.Modelo400.Trailer
            {
                NumeroSequencial = numeroSequencial,
                CodigoBeneficiario = cedente.Codigo
            };
            return trailer;
        }
        #endregion
        #endregion [ MÉTODOS ] 
    }
}
