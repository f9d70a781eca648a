/*
 * Produces boleto data for bank code 104 and writes or reads its 240-column remittance and return
 * files. ValidaBoleto checks and pads the boleto fields, then calls the formatting methods in a
 * fixed order: the bar code first, then the typeable line built from that bar code, then the
 * display form of the nosso número. GerarArquivo240 turns validated boletos into header, segment
 * and trailer records and writes them through a FileHelpers MultiRecordEngine.
 * LerArquivoRetorno240 reads a return file with the same engine and pairs each T segment with the
 * next U segment to make one BoletoRetorno. The two modulus-11 methods supply the check digits
 * used throughout.
 */
using FileHelpers;
using Microsoft.VisualBasic;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Dto;
using Zalneren.Component.Boleto.Dto.Remessa;
using Zalneren.Component.Boleto.Enum;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MotivoOcorrenciaRetorno = Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240.MotivoOcorrenciaRetorno;
using OcorrenciaRetorno = Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240.OcorrenciaRetorno;
using SegmentoT = Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240.SegmentoT;
using SegmentoU = Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240.SegmentoU;

namespace Zalneren.Component.Boleto.Bancos.Caixa
{
    /// <summary>
    /// Bank implementation for code 104; the 400-column methods throw NotImplementedException, so
    /// only the 240-column layout is available here.
    /// </summary>
    internal class Banco : AbstractBanco
    {
        /// <summary>
        /// Holds the bar code check digit from the last FormataCodigoBarra call; it is instance
        /// state, so concurrent calls on one Banco instance would share it.
        /// </summary>
        private int _dvBoleto;

        /// <summary>
        /// Sets the fixed bank identity that the bar code, typeable line and file records read back
        /// through Codigo and Nome.
        /// </summary>
        public Banco()
        {
            try
            {
                Codigo = 104;
                Digito = "0";
                Nome = "CAIXA ECONOMICA FEDERAL";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao instanciar objeto.", ex);
            }
        }

        /// <summary>
        /// Any failure, including the rule violations below, reaches the caller wrapped in an
        /// Exception with the message "Erro ao validar boleto." and the original as InnerException.
        /// </summary>
        public override void ValidaBoleto(Dto.Boleto boleto)
        {
            try
            {
                // The portfolio check is exact and case-sensitive, so "sr" or "SR " is rejected.
                if (!boleto.Carteira.Equals("SR") && !boleto.Carteira.Equals("RG"))
                {
                    throw new Exception("Somente carteira 'SR' e 'RG' estão disponíveis. Verifique.");
                }

                if (boleto.NossoNumero.Length > 15)
                {
                    throw new Exception("Nosso número inválido. O nosso número não deve conter mais que 15 caracteres.");
                }

                if (string.IsNullOrEmpty(boleto.NossoNumero))
                {
                    throw new NotImplementedException("Nosso número não foi informado.");
                }

                if (!boleto.NossoNumero.SomenteNumeros())
                {
                    throw new NotImplementedException($"Nosso número para a carteira {boleto.Carteira} inválido.");
                }

                if (boleto.Cedente.InformacaoConta.Agencia.Length > 4)
                {
                    throw new NotImplementedException("A quantidade de dígitos da Agência não pode ser superior a 4 números.");
                }

                // The agency is padded after the length check, so "123" becomes "0123" and a value
                // is always exactly 4 characters from here on.
                boleto.Cedente.InformacaoConta.Agencia = boleto.Cedente.InformacaoConta.Agencia.CompletarZerosEsquerda(4);
                if (boleto.Cedente.InformacaoConta.Conta.Length > 8)
                {
                    throw new NotImplementedException("A quantidade de dígitos da Conta não pode ser superior a 8 números.");
                }

                // The agreement number's digit count picks the free-field layout in
                // FormataCodigoBarra, so only 6 or 7 digits are accepted here.
                if ((boleto.Cedente.Convenio.ToString().Length != 6) && (boleto.Cedente.Convenio.ToString().Length != 7))
                {
                    throw new NotImplementedException($"Para a carteira {boleto.Carteira}, o número do convênio deve ter 6 ou 7 posições");
                }

                // Padding to 15 digits is required because FormataCodigoBarra cuts the nosso
                // número at fixed offsets 0, 3 and 6 (lengths 3, 3 and 9); "123" becomes
                // "000000000000123".
                boleto.NossoNumero = CompletarZerosEsquerdaExtension.CompletarZerosEsquerda(boleto.NossoNumero, 15);
                // A DigitoCedente of -1 is treated as "not set" and is replaced by the Mod11Base9
                // digit of the cedente code.
                if (boleto.Cedente.DigitoCedente == -1)
                {
                    boleto.Cedente.DigitoCedente = Mod11Base9(boleto.Cedente.Codigo);
                }

                if (boleto.DataDocumento == DateTime.MinValue)
                {
                    boleto.DataDocumento = DateTime.Now;
                }

                if (boleto.Cedente.Codigo.Length > 7)
                {
                    throw new Exception("O código do cedente deve conter apenas 7 dígitos");
                }

                // The padded 15-digit value is kept before formatting, because FormataNossoNumero
                // later rewrites NossoNumero into a display form with a slash and a dash.
                boleto.NossoNumeroOriginal = boleto.NossoNumero;
                boleto.QuantidadeMoeda = 0;
                // Order matters: the bar code must use the plain 15-digit nosso número, and
                // FormataLinhaDigitavel reads CodigoBarra and FatorVencimento, which only this
                // call sets.
                FormataCodigoBarra(boleto);
                FormataLinhaDigitavel(boleto);
                // This must follow the bar code and typeable line, since it replaces NossoNumero
                // with a non-numeric display string such as "14/000000000000123-6".
                FormataNossoNumero(boleto);
                FormataNumeroDocumento(boleto);
                if (string.IsNullOrEmpty(boleto.LocalPagamento))
                {
                    boleto.LocalPagamento = "PREFERENCIALMENTE NAS CASAS LOTÉRICAS E AGÊNCIAS DA CAIXA";
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar boleto.", ex);
            }
        }

        /// <summary>
        /// The base implementation runs first; the bank-specific layout below then overwrites
        /// CodigoBarra completely.
        /// </summary>
        public override void FormataCodigoBarra(Dto.Boleto boleto)
        {
            base.FormataCodigoBarra(boleto);

            try
            {
                // The "f" format gives two decimals, and removing the separators leaves the amount
                // in cents: 123.45 becomes "12345" and then "0000012345".
                var valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
                valorBoleto = valorBoleto.CompletarZerosEsquerda(10);
                // This check digit of the agreement number is appended only in the 6-digit branch;
                // the 7-digit branch has no room for it.
                var mod11 = Mod11Base9(boleto.Cedente.Convenio.ToString());
                // Portfolio "RG" is encoded as 1 and every other value as 2, read here from the
                // cedente rather than from the boleto.
                var cart = boleto.Cedente.Carteira.Equals("RG") ? 1 : 2;
                var campoLivre = "";

                // Both branches give a 24-character free field: 6 + 1 + 3 + 1 + 3 + 1 + 9 for six
                // digits, and 7 + 3 + 1 + 3 + 1 + 9 for seven; the literal 4 sits between the
                // nosso número pieces.
                if (boleto.Cedente.Convenio.ToString().Length <= 6)
                {
                    campoLivre = $"{boleto.Cedente.Convenio}{mod11}{boleto.NossoNumero.Substring(0, 3)}{cart}{boleto.NossoNumero.Substring(3, 3)}{4}{boleto.NossoNumero.Substring(6, 9)}";
                }
                else if (boleto.Cedente.Convenio.ToString().Length == 7)
                {
                    campoLivre = $"{boleto.Cedente.Convenio}{boleto.NossoNumero.Substring(0, 3)}{cart}{boleto.NossoNumero.Substring(3, 3)}{4}{boleto.NossoNumero.Substring(6, 9)}";
                }

                // The free field gets its own Mod11Base9 digit, making it 25 characters, which
                // FormataLinhaDigitavel later splits into three pieces.
                var modCampoLivre = Mod11Base9(campoLivre);
                boleto.CodigoBarra =
                    $"{Codigo.ToString().CompletarZerosEsquerda(3)}{boleto.Moeda}{FatorVencimento(boleto)}{valorBoleto}{campoLivre}{modCampoLivre}";
                // The overall check digit is computed over the code without it, using the variant
                // that turns 0 or results above 9 into 1.
                _dvBoleto = Mod11Base9CodBarra(boleto.CodigoBarra);
                boleto.FatorVencimento = FatorVencimento(boleto);
                // Left 4 plus Right 39 covers a 43-character pre-check string exactly, so the
                // digit is inserted as the fifth character and the final code has 44 characters.
                boleto.CodigoBarra =
                    $"{Strings.Left(boleto.CodigoBarra, 4)}{_dvBoleto}{Strings.Right(boleto.CodigoBarra, 39)}";
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao formatar código de barras.", ex);
            }
        }

        /// <summary>
        /// Requires CodigoBarra to be in its final 44-character form, so it is only meaningful
        /// after FormataCodigoBarra.
        /// </summary>
        public override void FormataLinhaDigitavel(Dto.Boleto boleto)
        {
            var valorBoleto = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
            valorBoleto = valorBoleto.CompletarZerosEsquerda(10);
            var campo1 = string.Empty;
            var campo2 = string.Empty;
            var campo3 = string.Empty;
            var campo4 = string.Empty;
            var campo5 = string.Empty;

            // Bar code positions 19 to 23 are the first five characters of the free field; after
            // the bank code and currency they form the first block, which gets a Mod10 digit and a
            // dot after its fifth character.
            campo1 = $"{Codigo.ToString().CompletarZerosEsquerda(3)}{boleto.Moeda}{boleto.CodigoBarra.Substring(19, 5)}";
            campo1 += Mod10(campo1);
            campo1 = campo1.Insert(5, ".");

            // The second and third blocks take free-field positions 24 to 33 and 34 to 43, each
            // followed by its own Mod10 digit and split by a dot after five characters.
            campo2 = boleto.CodigoBarra.Substring(24, 10);
            campo2 += Mod10(campo2);
            campo2 = campo2.Insert(5, ".");

            campo3 = boleto.CodigoBarra.Substring(34, 10);
            campo3 += Mod10(campo3);
            campo3 = campo3.Insert(5, ".");

            // The fourth block is the bar code's overall check digit, which sits at index 4.
            campo4 = boleto.CodigoBarra.Substring(4, 1);

            // The due-date factor saved by FormataCodigoBarra is reused when present, and the
            // amount in cents is appended without a separator.
            campo5 = (string.IsNullOrEmpty(boleto.FatorVencimento) ? FatorVencimento(boleto) : boleto.FatorVencimento)
                    + valorBoleto;
            boleto.LinhaDigitavel = $"{campo1} {campo2} {campo3} {campo4} {campo5}";
        }

        /// <summary>
        /// After the base call, NossoNumero is expected to still hold the 15-digit value produced
        /// by ValidaBoleto.
        /// </summary>
        public override void FormataNossoNumero(Dto.Boleto boleto)
        {
            base.FormataNossoNumero(boleto);
            boleto.NossoNumeroOriginal = boleto.NossoNumero;
            var cart = boleto.Cedente.Carteira.Equals("RG") ? 1 : 2;
            // The check digit is computed over the portfolio code, the literal 4 and the 15
            // digits, for example "14000000000000123".
            boleto.NossoNumero = $"{cart}{4}{boleto.NossoNumero}";
            boleto.DigitoNossoNumero = Mod11Base9(boleto.NossoNumero).ToString();
            // For "14000000000000123" the digit sum is 26, 26 % 11 = 4 and 11 − 4 = 7, giving the
            // display form "14/000000000000123-7".
            boleto.NossoNumero = $"{cart}{4}/{boleto.NossoNumeroOriginal}-{boleto.DigitoNossoNumero}";
        }

        /// <summary>
        /// Reading 400-column return files is not supported by this bank class.
        /// </summary>
        public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
        {
            // Não implementado
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Each boleto must already have passed ValidaBoleto, because segment P reads the formatted
        /// NossoNumero prefix and NossoNumeroOriginal.
        /// </summary>
        public override void GerarArquivo240(IList<Dto.Boleto> listaBoleto, Cedente cedente)
        {
            var listaRetorno = new List<IModelo>
            {
                GerarRemessa240Header(cedente),
                GerarRemessa240HeaderLote(cedente)
            };

            // Counts only detail segments; each segment receives the next number, starting at 1.
            long numeroSequencial = 0;
            foreach (var boleto in listaBoleto)
            {
                // The cedente passed in replaces each boleto's own cedente, so every segment uses
                // the same bank, agency and agreement number.
                boleto.Cedente = cedente;
                numeroSequencial++;
                listaRetorno.Add(GerarRemessa240SegmentoP(boleto, numeroSequencial));
                numeroSequencial++;
                listaRetorno.Add(GerarRemessa240SegmentoQ(boleto, numeroSequencial));
                // Segment R is added only when a fine percentage is set; with two boletos and one
                // fine there are 5 segments.
                if (boleto.PercMulta > 0)
                {
                    numeroSequencial++;
                    listaRetorno.Add(GerarRemessa240SegmentoR(boleto, numeroSequencial));
                }
            }

            // Both trailers derive their totals from the segment count, so they must be built
            // after the loop; with 5 segments the lot reports 7 records and the file 9.
            listaRetorno.Add(GerarRemessa240TrailerLote(cedente, listaBoleto, numeroSequencial));
            listaRetorno.Add(GerarRemessa240Trailer(cedente, listaBoleto, numeroSequencial));

            var engine = new MultiRecordEngine(typeof(Remessa.Modelo240.Header),
                typeof(Remessa.Modelo240.HeaderLote),
                typeof(Remessa.Modelo240.SegmentoP),
                typeof(Remessa.Modelo240.SegmentoQ),
                typeof(Remessa.Modelo240.SegmentoR),
                typeof(Remessa.Modelo240.TraillerLote),
                typeof(Remessa.Modelo240.Trailler))
            {
                RecordSelector = RemessaCustomSelector240
            };

            // The file name is R, the bank code in three digits and the cedente sequence in four:
            // code 104 with sequence 12 gives "R1040012.txt".
            var nomeArquivoRemessa = $"R{cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3)}{cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4)}.txt";
            var diretorioArquivo = $"{cedente.DiretorioPadraoArquivoRemessa}\\{nomeArquivoRemessa}";
            // The target directory is created when missing, so WriteFile does not fail on a new
            // folder.
            if (!Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
            {
                Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);
            }

            // Records are written in list order: file header, lot header, the P, Q and optional R
            // segments for each boleto, then lot trailer and file trailer.
            engine.WriteFile(diretorioArquivo, listaRetorno);
        }

        /// <summary>
        /// Chooses the record type of a remittance line from index 7 (record type) and, for type 3,
        /// from the segment letter at index 13; returning null means FileHelpers has no type for
        /// that line.
        /// </summary>
        private static Type RemessaCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
            {
                return null;
            }

            // Lines whose record-type position is not a digit, such as blank or stray text lines,
            // get no type.
            if (!char.IsNumber(recordLine[7]))
            {
                return null;
            }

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
            // The inscription type is 2 when the cedente document has more than 11 digits and 1
            // otherwise; both layout version numbers depend only on whether the cedente code has 7
            // characters.
            var remessa = new Remessa.Modelo240.Header
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 0000,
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
                CodigoArquivo = 1,
                DataGeracao = DateTime.Today,
                HoraGeracao = DateTime.Now,
                NumeroSeqArqRetorno = cedente.NumeroSequencial,
                LayoutArquivo = cedente.Codigo.Length == 7 ? 107 : 50,
                DensidadeGravacaoArquivo = 0,
                CampoReservado5 = string.Empty,
                SituacaoArquivo = "REMESSA-PRODUCAO",
                CampoReservado7 = string.Empty
            };

            return remessa;
        }

        /// <summary>
        /// Builds the one lot header; every record in the file uses lot 1 except the file header
        /// (lot 0) and the file trailer (lot 9999).
        /// </summary>
        private IModelo GerarRemessa240HeaderLote(Cedente cedente)
        {
            var headerLote = new Remessa.Modelo240.HeaderLote
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 1,
                Operacao = "R",
                CodigoServico = 1,
                CampoReservado01 = "00",
                LayoutLote = cedente.Codigo.Length == 7 ? 67 : 30,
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

        /// <summary>
        /// ModalidadeCarteira takes the first two characters of the formatted nosso número, such as
        /// "14", and NossoNumero takes the saved 15-digit value; unset interest and discount dates
        /// are written as "00000000".
        /// </summary>
        private IModelo GerarRemessa240SegmentoP(Dto.Boleto boleto, long numeroSequencial)
        {
            var segmetoP = new Remessa.Modelo240.SegmentoP
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 3,
                NumeroRegistro = numeroSequencial, //Sequencia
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
                CodigoDoDesconto = 0,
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

            return segmetoP;
        }

        /// <summary>
        /// Holds the payer data; here a document of exactly 11 digits gives inscription type 1 and
        /// any other length gives 2.
        /// </summary>
        private IModelo GerarRemessa240SegmentoQ(Dto.Boleto boleto, long numeroSequencial)
        {
            var segmentoQ = new Remessa.Modelo240.SegmentoQ
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 3,
                NumeroRegistro = numeroSequencial, //Sequencia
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

        /// <summary>
        /// Written only for boletos with a fine; the second and third discount slots both repeat
        /// the boleto's single discount date and value.
        /// </summary>
        private IModelo GerarRemessa240SegmentoR(Dto.Boleto boleto, long numeroSequencial)
        {
            var segmetoR = new Remessa.Modelo240.SegmentoR
            {
                CodigoBanco = boleto.Cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 3,
                NumeroRegistro = numeroSequencial, //Sequencia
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
                EmailPagador = string.Empty,
                Mensagem03 = string.Empty,
                Mensagem04 = string.Empty,
                CampoReservado02 = string.Empty,
                CampoReservado03 = string.Empty
            };

            return segmetoR;
        }

        /// <summary>
        /// The lot record count adds 2 to the segment count, for the lot header and this lot
        /// trailer.
        /// </summary>
        private IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<Dto.Boleto> listaBoleto, long numeroSequencial)
        {
            var trailerLote = new Remessa.Modelo240.TraillerLote
            {
                CodigoBanco = cedente.Banco.Codigo,
                CodigoLote = 1,
                TipoRegistro = 5,
                CampoReservado01 = string.Empty,
                QuantidadeRegistroLote = numeroSequencial + 2,
                AvisoBancario = string.Empty,
                CampoReservado15 = string.Empty
            };

            return trailerLote;
        }

        /// <summary>
        /// The total record count adds 4 to the segment count, for the file header, lot header, lot
        /// trailer and file trailer; the file always declares a single lot.
        /// </summary>
        private IModelo GerarRemessa240Trailer(Cedente cedente, IList<Dto.Boleto> listaBoleto, long numeroSequencial)
        {
            var trailer = new Remessa.Modelo240.Trailler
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

            return trailer;
        }

        /// <summary>
        /// Writing 400-column remittance files is not supported by this bank class.
        /// </summary>
        public override void GerarArquivo400(IList<Dto.Boleto> listaBoleto, Cedente cedente)
        {
            // Não implementado
            throw new NotImplementedException("Método não Implementado.");
        }

        /// <summary>
        /// Reads the file through the T/U selector, then builds one BoletoRetorno for every T
        /// segment followed by a U segment.
        /// </summary>
        public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
        {
            var engine = new MultiRecordEngine(typeof(Retorno.Modelo240.Header),
                typeof(Retorno.Modelo240.HeaderLote),
                typeof(Retorno.Modelo240.SegmentoT),
                typeof(Retorno.Modelo240.SegmentoU),
                typeof(Retorno.Modelo240.TraillerLote),
                typeof(Retorno.Modelo240.Trailler))
            {
                RecordSelector = RetornoCustomSelector240
            };

            engine.RecordSelector = RetornoCustomSelector240;
            // ReadFile returns the whole file at once, so the loop below can see the lot trailer
            // before or after the segments.
            var registros = engine.ReadFile(pathCompletoArquivoRetorno);
            var listaRetorno = new List<BoletoRetorno>();
            // Blank segments are the starting values, so a U segment with no earlier T still
            // yields a record built from empty T fields.
            var segmentoT = new SegmentoT();
            var segmentoU = new SegmentoU();
            // Stays 0 when no lot trailer exists, so a file with segments but no lot trailer fails
            // the final count check.
            var totalDocumentos = 0L;

            foreach (var registro in registros)
            {
                if (registro.GetType() == typeof(Retorno.Modelo240.TraillerLote))
                {
                    // This assumes two segments per document: a lot count of 8 gives (8 − 2) / 2 =
                    // 3 expected documents.
                    totalDocumentos = (((Retorno.Modelo240.TraillerLote)registro).QuantidadeRegistroLote - 2) / 2;
                    continue;
                }

                // Headers and the file trailer carry nothing for the result and are skipped.
                if ((registro.GetType() != typeof(SegmentoT))
                    && (registro.GetType() != typeof(SegmentoU)))
                {
                    continue;
                }

                // A T segment is only stored; a later T before any U replaces it, so only the last
                // T is paired.
                if (registro.GetType() == typeof(SegmentoT))
                {
                    segmentoT = (SegmentoT)registro;
                    continue;
                }

                if (registro.GetType() == typeof(SegmentoU))
                {
                    segmentoU = (SegmentoU)registro;
                }

                // When the nosso número does not start with "00", the 13 characters after the
                // first two are taken; otherwise all 15. "14000000000000123" gives 123, and blank
                // text gives 0.
                var retorno = new BoletoRetorno
                {
                    Banco = Codigo.ToString().CompletarZerosEsquerda(3),
                    ContaCorrente = $"{segmentoT.CodigoConvenio}",
                    DataVencimento = segmentoT.DataVencimento,
                    DataOcorrencia = segmentoU.DataOcorrencia,
                    DataCredito = segmentoU.DataCredito,
                    NossoNumero = segmentoT.NossoNumero.Trim().Length <= 0
                        ? 0
                        : segmentoT.NossoNumero.Substring(0, 2) != "00"
                            ? Convert.ToInt64(segmentoT.NossoNumero.Substring(2, 13))
                            : Convert.ToInt64(segmentoT.NossoNumero.Substring(0, 15)),
                    NumeroDocumento = segmentoT.NumeroDocumento.Trim(),
                    ValorTitulo = segmentoT.ValorTitulo,
                    ValorJuros = segmentoU.JurosMulta,
                    ValorDesconto = (segmentoU.ValorDesconto + segmentoU.ValorOutrasDespesas),
                    ValorMulta = 0,
                    ValorOutrosCreditos = segmentoU.ValorOutrosCreditos,
                    ValorOutrosAcrescimos = 0,
                    TarifaCobranca = segmentoT.ValorDespesaCobranca,
                    ValorCredito = segmentoU.ValorLiquidoCreditado,
                    NomePagador = segmentoT.NomePagador,
                    Ocorrencia = new OcorrenciaRetorno(segmentoT.CodigoOcorrencia),
                    MotivoOcorrenciaRetorno =
                        new MotivoOcorrenciaRetorno(new OcorrenciaRetorno(segmentoT.CodigoOcorrencia).Codigo,
                            segmentoT.IdentificacaoRegistroRejeitado1),
                    OcorrenciaErp = string.Empty
                };

                // Occurrence codes 06 and 17 mark the record with OperacaoTrade "03"; every other
                // code leaves that property unset.
                if (retorno.Ocorrencia.Codigo == "06"
                    || retorno.Ocorrencia.Codigo == "17")
                {
                    retorno.OperacaoTrade = "03";
                }

                listaRetorno.Add(retorno);
                // Both segments are reset after each pair, so data from one document never carries
                // over into the next.
                segmentoT = new SegmentoT();
                segmentoU = new SegmentoU();
            }

            // A mismatch between pairs read and the lot trailer count rejects the whole file
            // instead of returning partial results.
            if (totalDocumentos != listaRetorno.Count())
            {
                throw new Exception(
                    "Qtd de documentos lidos não confere com o total de documentos no arquivo. Verifique o layout do arquivo.");
            }

            return listaRetorno;
        }

        /// <summary>
        /// Chooses the record type of a return line like the remittance selector, but checks that
        /// the first character is a digit before reading index 7, and accepts only T and U segment
        /// letters at index 13.
        /// </summary>
        private static Type RetornoCustomSelector240(MultiRecordEngine engine, string recordLine)
        {
            if (recordLine.Length == 0)
            {
                return null;
            }

            if (!char.IsNumber(recordLine[0]))
            {
                return null;
            }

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
                            return typeof(SegmentoT);
                        case 'U':
                            return typeof(SegmentoU);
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
        /// Weights the digits from the right with 2 to 9, restarting at 2 after 9; any non-digit
        /// character makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public override int Mod11Base9(string seq)
        {
            var sum = 0;
            var multiplicador = 2;
            var mod11 = 0;
            const int limite = 9;
            // For "123" the sum is 3×2 + 2×3 + 1×4 = 16.
            for (var i = seq.Length - 1; i >= 0; i--)
            {
                var final = Convert.ToString(seq[i]);
                sum += Convert.ToInt32(final) * multiplicador;

                if (multiplicador >= limite)
                {
                    multiplicador = 2;
                }
                else
                {
                    multiplicador++;
                }
            }

            // A sum below 11 returns 11 minus the sum directly without the replacement step below:
            // "1" sums to 2 and gives 9.
            if (sum < 11)
            {
                mod11 = 11 - sum;
                return mod11;
            }

            // For a sum of 16, 16 % 11 = 5 gives 6; a remainder of 0 or 1 would give 11 or 10, and
            // both become 0.
            mod11 = 11 - (sum % 11);
            if (mod11 > 9 || mod11 == 0)
            {
                mod11 = 0;
            }

            return mod11;
        }

        /// <summary>
        /// Uses the same weighting and sum as Mod11Base9 and is used only for the bar code's
        /// overall check digit.
        /// </summary>
        public override int Mod11Base9CodBarra(string seq)
        {
            var sum = 0;
            var multiplicador = 2;
            var mod11 = 0;
            const int limite = 9;
            for (var i = seq.Length - 1; i >= 0; i--)
            {
                var final = Convert.ToString(seq[i]);
                sum += Convert.ToInt32(final) * multiplicador;

                if (multiplicador >= limite)
                {
                    multiplicador = 2;
                }
                else
                {
                    multiplicador++;
                }
            }

            if (sum < 11)
            {
                mod11 = 11 - sum;
                return mod11;
            }

            mod11 = 11 - (sum % 11);
            // Unlike Mod11Base9, results of 0 or above 9 become 1 here, so this digit is never 0
            // once the sum reaches 11.
            if (mod11 > 9 || mod11 == 0)
            {
                mod11 = 1;
            }

            return mod11;
        }
    }
}
