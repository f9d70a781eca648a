/*
 * Implements boleto handling for Sicredi (bank code 748) on top of AbstractBanco. ValidaBoleto
 * checks field lengths and pads them, computes the nosso número check digit, and then calls the
 * bar code, digitable line, nosso número and document formatters in a fixed order. Two instance
 * fields carry check digits from one step to the next, so the steps for one boleto must run in
 * that order on the same instance. LerArquivoRetorno400 parses a 400-column return file with
 * FileHelpers into BoletoRetorno objects. GerarArquivo400 writes a header, one detail per boleto
 * and a trailer to a new, uniquely named remittance file.
 */
using System;
using System.Collections.Generic;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Infra.Extensions;
using RemessaHeader = Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Remessa.Modelo400.Header;
using RemessaDetalhe = Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Remessa.Modelo400.Detalhe;
using RemessaTrailer = Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Remessa.Modelo400.Trailer;
using RetornoHeader = Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Retorno.Modelo400.Header;
using RetornoDetalhe = Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Retorno.Modelo400.Detalhe;
using RetornoTrailer = Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Retorno.Modelo400.Trailer;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    internal sealed class Banco : AbstractBanco
    {
        /// <summary>
        /// Nosso número check digit set by ValidaBoleto and read later by FormataNossoNumero; each
        /// validated boleto overwrites it.
        /// </summary>
        private string _dvNossoNumero = "0";
        /// <summary>
        /// Bar code check digit set by FormataCodigoBarra and read by FormataLinhaDigitavel; it is
        /// valid only after FormataCodigoBarra has run for the same boleto.
        /// </summary>
        private int _dvBoleto = 0;
        public Banco()
        {
            try
            {
                Codigo = 748;
                Digito = "";
                Nome = "SICREDI";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        /// <summary>
        /// Checks run before any padding. The cedente code may have at most 5 characters, the nosso
        /// número at most 11 and the agency at most 4. Any failure, including the
        /// NotImplementedException raised for a long nosso número, is rethrown wrapped in a generic
        /// exception.
        /// </summary>
        public override void ValidaBoleto(BoletosDTO boleto)
        {
            try
            {
                if (boleto.Cedente.Codigo.Length > 5)
                    throw new Exception("Código do Cedente não pode possuir mais que 5 dígitos.");

                if (boleto.NossoNumero.Length > 11)
                    throw new NotImplementedException(
                        "A quantidade de dígitos do nosso número não pode ser maior que 11 dígitos.");

                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                    throw new Exception("Número da agência não pode possuir mais que 4 dígitos.");



                // The agency is padded before it is used in the check digit and in the campo
                // livre, so an agency of "12" becomes "0012".
                boleto.Cedente.InformacaoConta.Agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);

                // A nosso número of 9 to 11 characters is cut to its first 8, and a shorter one is
                // left-padded, so "123" becomes "00000123".
                if (boleto.NossoNumero.Length > 8)
                    boleto.NossoNumero = boleto.NossoNumero.Substring(0, 8);
                boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(8);

                // The check digit is computed over agency, convênio, padded cedente code and the
                // 8-digit nosso número, in that order. The result is appended, giving a
                // 9-character value such as "000001234" plus its digit.
                _dvNossoNumero = Mod11(string.Format("{0:0000}{1:00}{2:00000}{3:00000000}", boleto.Cedente.InformacaoConta.Agencia, boleto.Cedente.Convenio, boleto.Cedente.Codigo.CompletarZerosEsquerda(5), boleto.NossoNumero));
                boleto.NossoNumero = string.Format("{0:00000000}{1:0}", boleto.NossoNumero, _dvNossoNumero);
                // Keeps the 9-digit value before FormataNossoNumero adds the "/" and "-"
                // separators.
                boleto.NossoNumeroOriginal = boleto.NossoNumero;

                boleto.NumeroDocumento = boleto.NumeroDocumento.CompletarZerosEsquerda(7);

                //local de pagamento
                boleto.LocalPagamento = "Pagável Preferencialmente nas Cooperativas de Crédito Sicredi";

                // Order matters. The bar code needs the unformatted 9-digit nosso número and
                // produces CampoLivre and _dvBoleto. The digitable line reads both, and
                // FormataNossoNumero must come after them because it inserts separators.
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
        /// Builds the campo livre and the bar code, then inserts the general check digit.
        /// </summary>
        public override void FormataCodigoBarra(BoletosDTO boleto)
        {
            base.FormataCodigoBarra(boleto);
            try
            {
                //valor do boleto formatado com zeros a esquerda
                var valor = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
                valor = valor.CompletarZerosEsquerda(10);

                //campo livre                                              
                boleto.CampoLivre = string.Format("{0}{1}{2}{3}{4:00}{5}{6}{7}", "1", "1", boleto.NossoNumero, boleto.Cedente.InformacaoConta.Agencia, boleto.Cedente.Convenio, boleto.Cedente.Codigo.CompletarZerosEsquerda(5), "1", "0");
                boleto.CampoLivre += Mod11(boleto.CampoLivre, 9, 3);

                //codigo de barra
                boleto.CodigoBarra = string.Format("{0}{1}{2}{3}{4}", Codigo, boleto.Moeda,
                    FatorVencimento(boleto), valor, boleto.CampoLivre);

                // The digit is computed over the bar code before it is inserted, then spliced in
                // after the first four characters. Substring(4, 39) requires the pre-digit string
                // to be at least 43 characters long.
                _dvBoleto = Mod11(boleto.CodigoBarra, 9, 2);

                boleto.CodigoBarra = boleto.CodigoBarra.Substring(0, 4) + _dvBoleto + boleto.CodigoBarra.Substring(4, 39);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }

        }
        /// <summary>
        /// Splits the campo livre into three 10-character blocks after the bank/currency prefix. It
        /// depends on CampoLivre and _dvBoleto already being set by FormataCodigoBarra.
        /// </summary>
        public override void FormataLinhaDigitavel(BoletosDTO boleto)
        {
            base.FormataLinhaDigitavel(boleto);
            try
            {
                //fator de vencimento
                var fatorVencimento = FatorVencimento(boleto).ToString();

                //valor do boleto formatado com zeros a esquerda
                var valor = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "").CompletarZerosEsquerda(10);
                var campoLivre = boleto.CampoLivre;
                var p1 = string.Empty;
                var p2 = string.Empty;
                var p3 = string.Empty;
                var p4 = string.Empty;

                // First field: 3-digit bank code + currency + the first 5 campo livre characters,
                // plus a Mod10 digit. It is printed as 5.5 characters, for example "74891.12345".
                p1 = (string.Format("{0}{1}{2}", Codigo.ToString().CompletarZerosEsquerda(3), boleto.Moeda, campoLivre.Substring(0, 5)));
                p1 = p1 + Mod10(p1);
                p1 = (string.Format("{0}.{1}", p1.Substring(0, 5), p1.Substring(5, 5)));

                // The second and third fields take campo livre positions 5–14 and 15–24, each gets
                // a Mod10 digit, and each is printed as 5.6. The campo livre therefore needs at
                // least 25 characters.
                p2 = (string.Format("{0}", campoLivre.Substring(5, 10)));
                p2 = p2 + Mod10(p2);
                p2 = (string.Format("{0}.{1}", p2.Substring(0, 5), p2.Substring(5, 6)));

                p3 = (string.Format("{0}", campoLivre.Substring(15, 10)));
                p3 = p3 + Mod10(p3);
                p3 = (string.Format("{0}.{1}", p3.Substring(0, 5), p3.Substring(5, 6)));

                // The last field joins the due-date factor and the 10-digit value without
                // separators or check digit.
                p4 = (string.Format("{0}{1}", fatorVencimento, valor));

                // The general check digit from the bar code goes between the third field and the
                // factor/value field.
                boleto.LinhaDigitavel = (string.Format("{0} {1} {2} {3} {4}", p1, p2, p3, _dvBoleto, p4));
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
                // Keeps the 7-digit value padded in ValidaBoleto as it is.
                boleto.NumeroDocumento = string.Format("{0}", boleto.NumeroDocumento);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar número do documento.", ex);
            }
        }

        public override void FormataNossoNumero(BoletosDTO boleto)
        {
            base.FormataNossoNumero(boleto);
            try
            {
                // Exposes the check digit separately before the formatted value replaces the plain
                // one.
                boleto.DigitoNossoNumero = _dvNossoNumero.ToString();

                // Reformats the 9-character nosso número as 2/6-1, so "123456784" becomes
                // "12/345678-4".
                boleto.NossoNumero = boleto.NossoNumero.Substring(0, 2) + "/" + boleto.NossoNumero.Substring(2, 6) + "-" + boleto.NossoNumero.Substring(8, 1);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar nosso número", ex);
            }
        }

        /// <summary>
        /// Returns a one-character month code used in remittance file names: 1–9 as the digit, 10
        /// as "O", 11 as "N", 12 as "D". Any other number gives an empty string.
        /// </summary>
        public override string MesToCodigo(int mes)
        {
            string retorno = "";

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
                    retorno = mes.ToString();
                    break;
                case 10:
                    retorno = "O";
                    break;
                case 11:
                    retorno = "N";
                    break;
                case 12:
                    retorno = "D";
                    break;
            }

            return retorno;
        }

        /// <summary>
        /// Modulo-11 check digit with weights 2 to 9, applied from the rightmost digit and
        /// restarting at 2 after 9. Each character must be a digit, or Convert.ToInt32 throws.
        /// </summary>
        private string Mod11(string seq)
        {
            int soma = 0;
            int peso = 2;
            int dv;
            int n;

            for (int i = seq.Length - 1; i >= 0; i--)
            {
                string r = Convert.ToString(seq[i]);
                soma += Convert.ToInt32(r) * peso;

                if (peso < 9)
                    peso += 1;
                else
                    peso = 2;
            }

            // For example, "123" gives 3×2 + 2×3 + 1×4 = 16, 16 % 11 = 5 and 11 − 5 = 6. A result
            // of 10 or 11 (remainder 1 or 0) becomes 0.
            dv = soma % 11;
            n = 11 - dv;

            if (n == 10 || n == 11)
                n = 0;

            return n.ToString();
        }

        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Reads every record of the file with the selector below. Header values are remembered and
        /// applied to each detail that follows them, and only detail records become BoletoRetorno
        /// entries. Details read before any header get a null DataArquivo and ContaCorrente "0".
        /// </summary>
        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            var engine = new MultiRecordEngine(typeof(RetornoHeader), typeof(RetornoDetalhe), typeof(RetornoTrailer));
            engine.RecordSelector = new RecordTypeSelector(RetornoCustomSelector400);
            var resultControl = engine.ReadFile(pathCompletoArquivoRetorno);
            var result = new List<BoletoRetorno>();
            DateTime? dataArquivo = null;
            long codigoEmpresa = 0;
            foreach (var res in resultControl)
            {
                if (res.GetType() == typeof(RetornoHeader))
                    dataArquivo = ((RetornoHeader)res).DataGravacao;

                if (res.GetType() == typeof(RetornoHeader))
                    codigoEmpresa = ((RetornoHeader)res).CodigoEmpresa;

                if (res.GetType() != typeof(RetornoDetalhe))
                    continue;

                var boletoRetorno = new BoletoRetorno();

                boletoRetorno.Banco = Codigo.ToString();

                boletoRetorno.ContaCorrente = string.Format("{0}", codigoEmpresa);
                boletoRetorno.DataVencimento = ((RetornoDetalhe)res).Vencimento;
                boletoRetorno.DataOcorrencia = ((RetornoDetalhe)res).DataOcorrencia;
                boletoRetorno.DataCredito = ((RetornoDetalhe)res).DataLancamentoContaCorrente;
                boletoRetorno.DataArquivo = dataArquivo;

                boletoRetorno.NossoNumero = Convert.ToInt64(((RetornoDetalhe)res).NossoNumero);
                boletoRetorno.NumeroDocumento = ((RetornoDetalhe)res).NumeroDocumento.Trim();
                boletoRetorno.ValorTitulo = ((RetornoDetalhe)res).ValorTitulo;
                boletoRetorno.ValorJuros = ((RetornoDetalhe)res).ValorJuros;
                boletoRetorno.ValorDesconto = ((RetornoDetalhe)res).ValorDesconto;
                boletoRetorno.ValorMulta = ((RetornoDetalhe)res).ValorMulta;
                boletoRetorno.ValorOutrosCreditos = 0.00M;
                boletoRetorno.ValorOutrosAcrescimos = 0.00M;
                boletoRetorno.TarifaCobranca = ((RetornoDetalhe)res).TarifaCobranca;
                // Net credit = título + juros + multa − desconto − tarifa. For example, 100 + 2 +
                // 1 − 5 − 1.50 = 96.50.
                boletoRetorno.ValorCredito = ((boletoRetorno.ValorTitulo + boletoRetorno.ValorJuros + boletoRetorno.ValorMulta) - boletoRetorno.ValorDesconto) - boletoRetorno.TarifaCobranca;
                boletoRetorno.NomePagador = string.Empty;

                boletoRetorno.Ocorrencia = new OcorrenciaRetorno(((RetornoDetalhe)res).CodigoOcorrencia.ToString());
                boletoRetorno.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(boletoRetorno.Ocorrencia.Codigo, ((RetornoDetalhe)res).MotivoOcorrencia.ToString());
                boletoRetorno.OcorrenciaErp = string.Empty;
                boletoRetorno.OcorrenciaCodigo = boletoRetorno.Ocorrencia.Codigo;
                boletoRetorno.OcorrenciaDescricao = boletoRetorno.Ocorrencia.Descricao;
                boletoRetorno.MotivoOcorrenciaCampo = boletoRetorno.MotivoOcorrenciaRetorno.Campo;
                boletoRetorno.MotivoOcorrenciaCodigo = boletoRetorno.MotivoOcorrenciaRetorno.Codigo;
                boletoRetorno.MotivoOcorrenciaDescricao = boletoRetorno.MotivoOcorrenciaRetorno.Descricao;

                // Only occurrence codes "06" and "07" set OperacaoTrade, to "03" and "02"
                // respectively. For other codes it is left unset.
                switch (boletoRetorno.Ocorrencia.Codigo)
                {
                    case "06":
                        boletoRetorno.OperacaoTrade = "03";
                        break;

                    case "07":
                        boletoRetorno.OperacaoTrade = "02";
                        break;
                }

                result.Add(boletoRetorno);
            }

            return result;
        }

        /// <summary>
        /// Picks the record type from the first character: '0' header, '1' detail, '9' trailer. An
        /// empty line or any other first character returns null, so that line is not mapped to any
        /// record type.
        /// </summary>
        private static Type RetornoCustomSelector400(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!Char.IsNumber(recordLine[0]))
                return null;

            switch (recordLine[0])
            {
                case '0':
                    return typeof(RetornoHeader);
                case '1':
                    return typeof(RetornoDetalhe);
                case '9':
                    return typeof(RetornoTrailer);
            }

            return null;
        }

        public override void GerarArquivo240(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Records are numbered in sequence: the header is 1, the details are 2 to n+1 and the
        /// trailer is n+2. With three boletos the details get 2, 3 and 4 and the trailer gets 5.
        /// </summary>
        public override void GerarArquivo400(IList<BoletosDTO> listaBoleto, Cedente cedente)
        {
            var registros = new List<IModelo>();
            int contRegistro = 1;

            registros.Add(this.GerarRemessa400Header(cedente));

            foreach (var boleto in listaBoleto)
            {
                contRegistro++;
                // Each boleto's Cedente is replaced with the cedente passed in, so the detail uses
                // that cedente's data.
                boleto.Cedente = cedente;
                registros.Add(this.GerarRemessa400Detalhe(boleto, contRegistro));
            }

            contRegistro++;
            registros.Add(this.GerarRemessa400Trailer(cedente, contRegistro));

            var engine = new MultiRecordEngine(typeof(RemessaHeader), typeof(RemessaDetalhe), typeof(RemessaTrailer));
            engine.RecordSelector = new RecordTypeSelector(RemessaCustomSelector400);

            if (!System.IO.Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
                System.IO.Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);

            var hoje = DateTime.Today;
            var sequencialArquivo = 1;
            var nomeArquivo = "";
            var pathCompleto = "";
            var existeArquivo = true;

            // The file name is cedente code + month code + two-digit day + "." + three-digit
            // sequence. For code 12345 on 5 October the name is "12345O05.001". The sequence is
            // raised until no file with that name exists in the directory.
            do
            {
                nomeArquivo = string.Format("{0}{1}{2}.{3:000}", cedente.Codigo, MesToCodigo(hoje.Month), hoje.Day.ToString().CompletarZerosEsquerda(2), sequencialArquivo);

                pathCompleto = string.Format("{0}\\{1}", cedente.DiretorioPadraoArquivoRemessa, nomeArquivo);

                if (System.IO.File.Exists(pathCompleto))
                    sequencialArquivo++;
                else
                    existeArquivo = false;
            } while (existeArquivo);

            engine.WriteFile(pathCompleto, registros);
        }

        private static Type RemessaCustomSelector400(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
                return null;

            if (!Char.IsNumber(recordLine[0]))
                return null;

            switch (recordLine[0])
            {
                case '0':
                    return typeof(RemessaHeader);
                case '1':
                    return typeof(RemessaDetalhe);
                case '9':
                    return typeof(RemessaTrailer);
            }

            return null;
        }

        private IModelo GerarRemessa400Header(Cedente cedente)
        {
            var header = new RemessaHeader();

            // The header's NumeroSequencial of 1 matches the starting value of contRegistro in
            // GerarArquivo400.
            header.CodigoBanco = cedente.Banco.Codigo;
            header.NomeBanco = cedente.Banco.Nome;
            header.DataGeracao = DateTime.Today;
            header.NumeroSequencialRemessa = cedente.NumeroSequencial;
            header.NumeroSequencial = 1;
            header.CodigoBeneficiario = cedente.Codigo;
            header.CnpjBeneficiario = cedente.Cpfcnpj;

            return header;
        }

        private IModelo GerarRemessa400Detalhe(BoletosDTO boleto, long numeroSequencial)
        {
            RemessaDetalhe d = new RemessaDetalhe();

            // RemoverNaoNumericos is applied because NossoNumero may hold the "/" and "-" added by
            // FormataNossoNumero.
            d.NossoNumero = boleto.NossoNumero.RemoverNaoNumericos("");
            d.CodigoOcorrencia = Convert.ToInt64(boleto.Ocorrencia.Codigo);
            d.NumeroDocumento = boleto.NumeroDocumento;
            d.Vencimento = boleto.DataVencimento;
            d.ValorTitulo = boleto.ValorBoleto;
            d.DataEmissao = boleto.DataDocumento;
            // Protest code and protest days are padded to two characters, so 6 becomes "06".
            d.CodigoInstrucaoCobranca1 = boleto.CodigoProtesto.ToString().CompletarZerosEsquerda(2);
            d.CodigoInstrucaoCobranca2 = boleto.DiasProtesto.ToString().CompletarZerosEsquerda(2);
            d.JurosUmDia = boleto.JurosMora;
            d.DataDesconto = boleto.DataDesconto;
            d.ValorDesconto = boleto.ValorDesconto;
            d.ValorIof = boleto.Iof;
            d.ValorAbatimento = boleto.Abatimento;
            // "2" is used when the stripped document number is longer than 11 characters, and "1"
            // otherwise. The same stripped value must convert to a long, or Convert.ToInt64
            // throws.
            d.CodigoInscricaoSacado = boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length > 11 ? "2" : "1";
            d.NumeroInscricaoSacado = Convert.ToInt64(boleto.Sacado.Cpfcnpj.RemoverFormatacao());
            d.NomeSacado = boleto.Sacado.Nome.RemoverAcentos();
            d.LogradouroSacado = boleto.Sacado.Endereco.Logradouro.RemoverAcentos();
            d.CepSacado = boleto.Sacado.Endereco.Cep.RemoverFormatacao();
            d.NumeroSequencial = numeroSequencial;
            d.ValorDescontoDia = 0;
            d.AceiteTitulo = boleto.Aceite;
            d.DataInstrucao = boleto.DataDocumento;
            d.EspecieDocumento = boleto.EspecieDocumento.Codigo;
            d.ParcelaCarne = "";
            d.TotalParcelaCarne = "";
            d.PercentualMultaAtraso = boleto.PercMulta;
            // Fixed values: no mailing of the título ("N"), discount type "A" and interest type
            // "A". The installment fields are left empty.
            d.PostagemTitulo = "N";
            d.TipoAleracao = "";
            d.TipoDesconto = "A";
            d.TipoJuros = "A";

            return d;
        }

        private IModelo GerarRemessa400Trailer(Cedente cedente, long numeroSequencial)
        {
            var trailer = new RemessaTrailer();
            // Receives the last sequence number, so the trailer closes the numbering started by
            // the header.
            trailer.NumeroSequencial = numeroSequencial;
            trailer.CodigoBeneficiario = cedente.Codigo;

            return trailer;
        }
    }
}
