/*
 * Implements the Santander variant of the bank base class. It validates a boleto, derives its
 * check digits, barcode and typeable line, writes a 240-column remittance file and reads a
 * 240-column return file. ValidaBoleto is the entry point: it pads the nosso número to 12 digits
 * and then calls the barcode, nosso número, typeable-line and document-number formatters in that
 * order, each reading fields the previous one wrote into the same BoletosDTO. Remittance
 * generation turns a boleto list into header, lot header, P/Q and optional R segments, and lot and
 * file trailers, and hands them to a FileHelpers MultiRecordEngine. Reading goes the other way,
 * pairing each U segment with the T segment before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FileHelpers;
using Microsoft.VisualBasic;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Remessa.Modelo240;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
	internal class Banco : AbstractBanco
	{
		/// <summary>
		/// Holds the barcode's general check digit from the latest FormataCodigoBarra call, between
		/// computing it and inserting it into the barcode.
		/// </summary>
		private int _dvBoleto;

		public Banco()
		{
			try
			{
				// Codigo supplies the first three barcode and typeable-line digits as "033";
				// remittance records take their bank code from cedente.Banco instead.
				Codigo = 33;
				Digito = "0";
				Nome = "SANTANDER";
			}
			catch (Exception ex)
			{
				// Any failure is rethrown wrapped, with the original kept as the inner exception.
				throw new Exception("Erro ao instanciar objeto.", ex);
			}
		}

		public override void ValidaBoleto(BoletosDTO boleto)
		{
			try
			{
				// The carteira must match one of the six codes exactly and case-sensitively; null
				// or any other value stops validation here.
				var carteiras = new[] {"101", "102", "201", "COB", "CSR", "ECR"}.Any(a => a == boleto.Carteira);
				if (!carteiras)
					throw new Exception("Somente carteiras (101, 102, 201, COB, CSR, ECR) estão disponíveis. Verifique.");

				// Padding never shortens a string, so this throws only when the convênio already
				// has more than 7 digits; shorter values pass and are padded wherever they are
				// used.
				if (boleto.Cedente.Convenio.ToString().CompletarZerosEsquerda(7).Length > 7)
					throw new NotImplementedException($"Para a carteira {boleto.Carteira}, o número do convênio deve ter 7 posições");

				if (string.IsNullOrEmpty(boleto.NossoNumero))
					throw new Exception("Nosso número não foi informado.");

				if (!boleto.NossoNumero.SomenteNumeros())
					throw new Exception($"Nosso número para a carteira {boleto.Carteira} inválido.");

				// At most 12 digits are allowed because the typeable line splits exactly 12
				// positions (7 and 5); a short value such as "4567" becomes "000000004567" below.
				if (boleto.NossoNumero.Length > 12)
					throw new Exception("Nosso número inválido. O nosso número não deve conter mais que 12 caracteres.");

				boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(12);

				if (boleto.DataDocumento == DateTime.MinValue)
					boleto.DataDocumento = DateTime.Now;

				// The bare 12 digits are kept because FormataNossoNumero later rewrites
				// NossoNumero with a hyphen and check digit, while the typeable line and the P
				// segment read the bare form.
				boleto.NossoNumeroOriginal = boleto.NossoNumero;
				boleto.QuantidadeMoeda = 0;
				// Order matters: the barcode step computes DigitoNossoNumero from the plain
				// NossoNumero, FormataNossoNumero then appends that digit, and the typeable line
				// reads the digit and the barcode's fifth character, so reordering would feed
				// unset or hyphenated values.
				FormataCodigoBarra(boleto);
				FormataNossoNumero(boleto);
				FormataLinhaDigitavel(boleto);
				FormataNumeroDocumento(boleto);

				if (string.IsNullOrEmpty(boleto.LocalPagamento))
					boleto.LocalPagamento = "PAGAR PREFERENCIALMENTE NO BANCO SANTANDER";
			}
			catch (Exception ex)
			{
				// Errors from any step, including the convênio NotImplementedException, arrive
				// here wrapped under one message.
				throw new Exception("Erro ao validar boleto.", ex);
			}
		}

		public override void FormataCodigoBarra(BoletosDTO boleto)
		{
			// The base implementation runs first; this override then overwrites CodigoBarra,
			// DigitoNossoNumero and FatorVencimento.
			base.FormataCodigoBarra(boleto);
			try
			{
				// The nosso número digit is Mod11Base9 over the 12 padded digits and is reused by
				// the typeable line and the P segment.
				boleto.DigitoNossoNumero = Mod11Base9(boleto.NossoNumero).ToString();
				// The "f" format gives two decimals, and removing both separators leaves the value
				// in cents whatever the culture: 123.45 gives "12345", then "0000012345" after
				// padding.
				var valorCalculo = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
				valorCalculo = valorCalculo.CompletarZerosEsquerda(10);
				// Assembled without its general check digit: bank code, currency, due-date factor,
				// value, a fixed 9, convênio, nosso número plus digit, a fixed 0 and the carteira
				// number.
				boleto.CodigoBarra =
					$"{Codigo.ToString().CompletarZerosEsquerda(3)}{boleto.Moeda}{FatorVencimento(boleto)}{valorCalculo}{9}{boleto.Cedente.Convenio.ToString().CompletarZerosEsquerda(7)}{boleto.NossoNumero + boleto.DigitoNossoNumero}{0}{CodigoCarteira(boleto.Carteira)}";
				_dvBoleto = Mod11Base9CodBarra(boleto.CodigoBarra);
				// Stored so that FormataLinhaDigitavel reuses the factor instead of recomputing
				// it.
				boleto.FatorVencimento = FatorVencimento(boleto);
				// With a one-character currency and a four-character factor the string above has
				// 43 characters; Left 4 plus Right 39 rebuild it with the check digit as the fifth
				// character, giving 44.
				boleto.CodigoBarra = Strings.Left(boleto.CodigoBarra, 4) + _dvBoleto + Strings.Right(boleto.CodigoBarra, 39);
			}
			catch (Exception ex)
			{
				throw new Exception("Erro ao formatar código de barras.", ex);
			}
		}

		public override void FormataLinhaDigitavel(BoletosDTO boleto)
		{
			// Same cents conversion as in the barcode, so both carry an identical 10-digit value.
			var valorCalculo = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
			valorCalculo = valorCalculo.CompletarZerosEsquerda(10);
			string campo1 = null;
			string campo2 = null;
			string campo3 = null;
			string campo4 = null;
			string campo5 = null;
			// First block: bank code, currency, the fixed 9 and the first four convênio digits,
			// followed by their Mod10 digit; the dot goes after the fifth character.
			campo2 =
				$"{Codigo.ToString().CompletarZerosEsquerda(3)}{boleto.Moeda}{9}{boleto.Cedente.Convenio.ToString().CompletarZerosEsquerda(7).Substring(0, 4)}";
			campo2 += Mod10(campo2);
			campo2 = campo2.Insert(5, ".");
			// Second block: the last three convênio digits and the first seven of the bare nosso
			// número, so NossoNumeroOriginal must already hold 12 digits or Substring throws.
			campo3 =
				$"{boleto.Cedente.Convenio.ToString().CompletarZerosEsquerda(7).Substring(4, 3)}{boleto.NossoNumeroOriginal.Substring(0, 7)}";
			campo3 += Mod10(campo3).ToString();
			campo3 = campo3.Insert(5, ".");
			// Third block: the last five nosso número digits, its check digit, the fixed 0 and the
			// carteira number, matching the tail of the barcode.
			campo4 = $"{boleto.NossoNumeroOriginal.Substring(7, 5)}{boleto.DigitoNossoNumero}{0}{CodigoCarteira(boleto.Carteira)}";
			campo4 += Mod10(campo4).ToString();
			campo4 = campo4.Insert(5, ".");
			// The character at index 4 is the general check digit FormataCodigoBarra inserted, so
			// that method must have run first.
			campo5 = boleto.CodigoBarra.Substring(4, 1);
			// Due-date factor followed by the 10-digit cents value; the factor stored by the
			// barcode step is reused when it is set.
			campo1 = (string.IsNullOrEmpty(boleto.FatorVencimento) ? FatorVencimento(boleto) : boleto.FatorVencimento) +
			         valorCalculo;
			// Blocks are printed as campo2 to campo5 and then campo1, so campo1 is the last group
			// despite its name.
			boleto.LinhaDigitavel = $"{campo2} {campo3} {campo4} {campo5} {campo1}";
		}

		public override void FormataNossoNumero(BoletosDTO boleto)
		{
			// After the base step the bare number is saved and NossoNumero becomes its display
			// form, e.g. with digit 3, "000000004567-3".
			base.FormataNossoNumero(boleto);
			boleto.NossoNumeroOriginal = boleto.NossoNumero;
			boleto.NossoNumero = $"{boleto.NossoNumeroOriginal}-{boleto.DigitoNossoNumero}";
		}

		// The letter carteiras name the modality on the slip; the barcode and the typeable line carry its
		// number (ECR and COB with registration, 101; CSR without, 102).
		private static string CodigoCarteira(string carteira)
		{
			return carteira == "CSR" ? "102" : carteira == "ECR" || carteira == "COB" ? "101" : carteira;
		}

		public override IList<BoletoRetorno> LerArquivoRetorno400(string pathCompletoArquivoRetorno)
		{
			throw new NotImplementedException("Método não Implementado.");
		}

		public override void GerarArquivo240(IList<BoletosDTO> listaBoleto, Cedente cedente)
		{
			// File header and lot header lead; every detail segment goes into the single lot
			// numbered 1.
			var remessa = new List<IModelo>
			{
				GerarRemessa240Header(cedente),
				GerarRemessa240HeaderLote(cedente)
			};
			// Counts detail records only, giving each segment its sequence number inside the lot
			// starting at 1.
			var numeroSequencial = 0L;
			foreach (var boletos in listaBoleto)
			{
				// Each boleto's Cedente is overwritten with the passed cedente, because the
				// segment builders read bank and account data through boleto.Cedente.
				boletos.Cedente = cedente;
				numeroSequencial += 1L;
				remessa.Add(GerarRemessa240SegmentoP(boletos, numeroSequencial));
				numeroSequencial += 1L;
				remessa.Add(GerarRemessa240SegmentoQ(boletos, numeroSequencial));
				// An R segment is added only when PercMulta is positive; otherwise the boleto
				// contributes just P and Q.
				if (boletos.PercMulta <= 0.0M) continue;
				numeroSequencial += 1L;
				remessa.Add(GerarRemessa240SegmentoR(boletos, numeroSequencial));
			}

			// Example: two boletos, one with a fine, give P, Q, P, Q, R, so numeroSequencial is 5,
			// the lot trailer counts 7 and the file trailer 9.
			remessa.Add(GerarRemessa240TrailerLote(cedente, listaBoleto, numeroSequencial));
			remessa.Add(GerarRemessa240Trailer(cedente, listaBoleto, numeroSequencial));
			var engine = new MultiRecordEngine(new Type[7]
			{
				typeof(Header),
				typeof(HeaderLote),
				typeof(SegmentoP),
				typeof(SegmentoQ),
				typeof(SegmentoR),
				typeof(TraillerLote),
				typeof(Trailler)
			})
			{
				RecordSelector = RemessaCustomSelector240
			};
			// The name is R, the three-digit bank code and the four-digit sequence, e.g.
			// R0330007.txt for bank code 33 and sequence 7.
			var arquivo =
				$"R{cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3)}{cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4)}.txt";
			// The path is joined with a backslash; the directory is created first so writing does
			// not fail on a missing folder.
			var pathCompletoArquivo = $@"{cedente.DiretorioPadraoArquivoRemessa}\{arquivo}";
			if (!Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
				Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);
			// The engine writes each record with the layout of its own type, in list order.
			engine.WriteFile(pathCompletoArquivo, remessa);
		}

		/// <summary>
		/// Maps a line back to a record type by the record-type character at index 7 and, for type
		/// 3, the segment letter at index 13; returning null makes FileHelpers skip the line, and a
		/// non-empty line shorter than 8 characters throws.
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
					return typeof(Header);
				case '1':
					return typeof(HeaderLote);
				case '3':
					// Type 3 lines are details, and only P, Q and R segments are recognised.
					switch (recordLine[13])
					{
						case 'P':
							return typeof(SegmentoP);
						case 'Q':
							return typeof(SegmentoQ);
						case 'R':
							return typeof(SegmentoR);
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

		private IModelo GerarRemessa240Header(Cedente cedente)
		{
			// CodigoInscricao is 2 when the document has more than 11 digits after
			// RemoverFormatacao and 1 otherwise; the same digits converted to Int64 form the
			// inscription number, so non-numeric text throws.
			var headerArquivo = new Header
			{
				CodigoBanco = cedente.Banco.Codigo,
				CodigoLote = 0L,
				TipoRegistro = 0L,
				CampoReservado01 = string.Empty,
				CodigoInscricao = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
				NumeroInscricao = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
				CodigoTransmissao = cedente.CodigoTransmissao,
				NomeEmpresa = cedente.Nome.Copiar(30),
				NomeBanco = cedente.Banco.Nome.Copiar(30),
				CampoReservado4 = string.Empty,
				CodigoRemessa = 1L,
				DataGeracao = DateTime.Today,
				NumeroSeqArqRetorno = cedente.NumeroSequencial,
				LayoutArquivo = 40L,
				CampoReservado5 = string.Empty,
				CampoReservado02 = string.Empty,
				CampoReservado03 = string.Empty
			};
			return headerArquivo;
		}

		private IModelo GerarRemessa240HeaderLote(Cedente cedente)
		{
			// Lot number 1 here matches the CodigoLote of every detail segment and of the lot
			// trailer.
			var headerLote = new HeaderLote
			{
				CodigoBanco = cedente.Banco.Codigo,
				CodigoLote = 1L,
				TipoRegistro = 1L,
				Operacao = "R",
				CodigoServico = 1L,
				CampoReservado01 = string.Empty,
				LayoutLote = 30L,
				CampoReservado03 = string.Empty,
				CodigoInscricao = cedente.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
				NumeroInscricao = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
				CodigoTransmissao = cedente.CodigoTransmissao,
				CampoReservado04 = string.Empty,
				CampoReservado05 = string.Empty,
				NomeEmpresa = cedente.Nome.Copiar(30),
				Mensagem1 = string.Empty,
				Mensagem2 = string.Empty,
				NumeroSequencialArqRetorno = cedente.NumeroSequencial,
				DataGravacao = DateTime.Today,
				CampoReservado06 = string.Empty
			};
			return headerLote;
		}

		private IModelo GerarRemessa240SegmentoP(BoletosDTO boleto, long numeroSequencial)
		{
			// Built from the boleto and the Cedente that GerarArquivo240 assigned; NossoNumero is
			// the bare 12 digits plus check digit, without the hyphen, and DataJurosMora is sent
			// one day before the boleto's date, staying null when that is null.
			var detalheP = new SegmentoP
			{
				CodigoBanco = boleto.Cedente.Banco.Codigo,
				CodigoLote = 1L,
				TipoRegistro = 3L,
				NumeroRegistro = numeroSequencial,
				Segmento = "P",
				CampoReservado01 = string.Empty,
				CodigoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),
				ContaCorrente = boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(9),
				ContaCorrenteDigito = boleto.Cedente.InformacaoConta.DigitoConta,
				ContaCorrenteDest = boleto.Cedente.InformacaoConta.Conta.CompletarZerosEsquerda(9),
				ContaCorrenteDestDigito = boleto.Cedente.InformacaoConta.DigitoConta,
				Agencia = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
				AgenciaDigito = boleto.Cedente.InformacaoConta.DigitoAgencia,
				CampoReservado02 = string.Empty,
				CampoReservado03 = string.Empty,
				NossoNumero = $"{boleto.NossoNumeroOriginal}{boleto.DigitoNossoNumero}",
				CodigoCarteira = 5L,
				FormaCadastramentoTitulo = 1L,
				TipoDeDocumento = 1L,
				CampoReservado05 = string.Empty,
				CampoReservado06 = 0L,
				NumeroDocumento = boleto.NumeroDocumento,
				CampoReservado04 = string.Empty,
				Vencimento = boleto.DataVencimento,
				ValorTitulo = boleto.ValorBoleto,
				AgenciaCobradora = 0L,
				DacAgenciaCobradora = 0L,
				EspecieTitulo = Convert.ToInt64(boleto.EspecieDocumento.Codigo),
				Aceite = boleto.Aceite,
				DataEmissaoTitulo = boleto.DataDocumento,
				CodigoDoJuros = 1L,
				DataJurosMora = boleto.DataJurosMora?.AddDays(-1.0),
				JurosUmDia = boleto.JurosMora,
				ValorDesconto = boleto.ValorDesconto,
				DataDesconto = boleto.DataDesconto,
				ValorIof = boleto.Iof,
				ValorAbatimento = boleto.Abatimento,
				IdentificacaoTituloEmpresa = boleto.HandleErp.ToString(),
				CodigoProtesto = boleto.CodigoProtesto,
				DiasProtesto = boleto.DiasProtesto,
				CodigoBaixa = boleto.CodigoBaixa,
				DiasBaixa = boleto.DiasBaixa,
				CodigoMoeda = 0L,
				CampoReservado42 = string.Empty
			};
			// Set after the initializer because it depends on the assigned ValorDesconto: 1 when a
			// discount is present, 0 for zero or negative values.
			if (detalheP.ValorDesconto > 0.0M)
				detalheP.CodigoDoDesconto = 1L;
			else
				detalheP.CodigoDoDesconto = 0L;
			return detalheP;
		}

		private IModelo GerarRemessa240SegmentoQ(BoletosDTO boleto, long numeroSequencial)
		{
			// Describes the payer with the same inscription rule as the header. The CEP goes
			// through Antes("-") and Depois("-"), and each result is converted to Int64, so both
			// must be numeric text.
			var detalheQ = new SegmentoQ
			{
				CodigoBanco = boleto.Cedente.Banco.Codigo,
				CodigoLote = 1L,
				TipoRegistro = 3L,
				NumeroRegistro = numeroSequencial,
				Segmento = "Q",
				CampoReservado01 = string.Empty,
				CodigoMovimentoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),
				CodigoInscricao = boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length > 11 ? 2 : 1,
				NumeroInscricao = Convert.ToInt64(boleto.Sacado.Cpfcnpj.RemoverFormatacao()),
				Nome = boleto.Sacado.Nome,
				Logradouro = boleto.Sacado.Endereco.Logradouro,
				Bairro = boleto.Sacado.Endereco.Bairro,
				Cep = Convert.ToInt64(boleto.Sacado.Endereco.Cep.Antes("-")),
				SufixoCep = Convert.ToInt64(boleto.Sacado.Endereco.Cep.Depois("-")),
				Cidade = boleto.Sacado.Endereco.Cidade,
				Uf = boleto.Sacado.Endereco.Uf,
				CodigoInscricaoAvalista = 0L,
				NumeroInscricaoAvalista = 0L,
				NomeAvalista = string.Empty,
				IndicadorCarne = 0L,
				NumeroPlanoCarne = 0L,
				ParcelaInicialCarne = 0L,
				QtdTotalParcelaCarne = 0L
			};
			return detalheQ;
		}

		private IModelo GerarRemessa240SegmentoR(BoletosDTO boleto, long numeroSequencial)
		{
			// The second discount is always zeroed; DataMulta is written day first as ddMMyyyy, or
			// as eight zeros when the boleto has no fine date.
			var detalheR = new SegmentoR
			{
				CodigoBanco = boleto.Cedente.Banco.Codigo,
				CodigoLote = 1L,
				TipoRegistro = 3L,
				NumeroRegistro = numeroSequencial,
				Segmento = "R",
				CampoReservado01 = string.Empty,
				CodigoMovimentoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),
				CodigoDoDesconto2 = 0L,
				DataDesconto2 = "00000000",
				ValorDesconto2 = 0.0M,
				CodigoDaMulta = 1L,
				DataMulta = boleto.DataMulta?.ToString("ddMMyyyy") ?? "00000000",
				ValorMulta = boleto.ValorMulta,
				Mensagem03 = string.Empty,
				Mensagem04 = string.Empty,
				CampoReservado02 = string.Empty,
				CampoReservado03 = string.Empty,
				CampoReservado04 = string.Empty
			};

			return detalheR;
		}

		private IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<BoletosDTO> listaBoleto, long numeroSequencial)
		{
			// Adds 2 to the detail count for the lot header and this trailer.
			var trailerLote = new TraillerLote
			{
				CodigoBanco = cedente.Banco.Codigo,
				CodigoLote = 1L,
				TipoRegistro = 5L,
				CampoReservado01 = string.Empty,
				QuantidadeRegistroLote = numeroSequencial + 2L,
				CampoReservado15 = string.Empty
			};
			return trailerLote;
		}

		private IModelo GerarRemessa240Trailer(Cedente cedente, IList<BoletosDTO> listaBoleto, long numeroSequencial)
		{
			// Adds 4 to the detail count for the file header, lot header, lot trailer and this
			// trailer; the file always declares one lot.
			var trailerArquivo = new Trailler
			{
				CodigoBanco = cedente.Banco.Codigo,
				CodigoLote = 9999L,
				TipoRegistro = 9L,
				CampoReservado04 = string.Empty,
				QuantidadeTotalLote = 1L,
				QuantidadeTotalRegistro = numeroSequencial + 4L,
				CampoReservado08 = string.Empty
			};
			return trailerArquivo;
		}

		public override void GerarArquivo400(IList<BoletosDTO> listaBoleto, Cedente cedente)
		{
			throw new NotImplementedException("Método não Implementado.");
		}

		public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
		{
			// The selector picks the return layout for each line, the same way the remittance
			// selector does for writing.
			var engine = new MultiRecordEngine(new Type[6]
			{
				typeof(Retorno.Modelo240.Header),
				typeof(Retorno.Modelo240.HeaderLote),
				typeof(Retorno.Modelo240.SegmentoT),
				typeof(Retorno.Modelo240.SegmentoU),
				typeof(Retorno.Modelo240.TraillerLote),
				typeof(Retorno.Modelo240.Trailler)
			})
			{
				RecordSelector = RetornoCustomSelector240
			};
			engine.RecordSelector = RetornoCustomSelector240;
			var registros = engine.ReadFile(pathCompletoArquivoRetorno);
			var boletos = new List<BoletoRetorno>();
			// These hold the latest segments; a result is produced on each U, combined with the
			// last T seen before it.
			var detalheSegmentoT = new Retorno.Modelo240.SegmentoT();
			var detalheSegmentoU = new Retorno.Modelo240.SegmentoU();
			var numeroRegistrosNoArquivo = 0L;
			foreach (var registro in registros)
				if (registro.GetType() == typeof(Retorno.Modelo240.TraillerLote))
				{
					// If there are several lot trailers, only the last one's count is kept. That
					// count less the lot header and trailer, halved, must equal the number of
					// results or the method throws.
					numeroRegistrosNoArquivo = (((Retorno.Modelo240.TraillerLote) registro).QuantidadeRegistroLote - 2L) / 2L;
				}
				else
				{
					// File and lot headers and the file trailer are skipped.
					if (registro.GetType() != typeof(Retorno.Modelo240.SegmentoT) &&
					    registro.GetType() != typeof(Retorno.Modelo240.SegmentoU))
						continue;
					if (registro.GetType() == typeof(Retorno.Modelo240.SegmentoT))
					{
						detalheSegmentoT = (Retorno.Modelo240.SegmentoT) registro;
						continue;
					}
					if (registro.GetType() == typeof(Retorno.Modelo240.SegmentoU))
						detalheSegmentoU = (Retorno.Modelo240.SegmentoU) registro;
					// NossoNumero takes only the first 12 characters of the T value, so it must be
					// at least that long; ValorDesconto adds ValorOutrasDespesas to the discount.
					var boletoRetorno = new BoletoRetorno
					{
						Banco = Codigo.ToString().CompletarZerosEsquerda(3),
						ContaCorrente = $"{detalheSegmentoT.ContaBeneficiario}-{detalheSegmentoT.ContaBeneficiarioDigito}",
						DataVencimento = detalheSegmentoT.DataVencimento,
						DataOcorrencia = detalheSegmentoU.DataOcorrencia,
						DataCredito = detalheSegmentoU.DataCredito,
						NossoNumero = Convert.ToInt64(detalheSegmentoT.NossoNumero.Substring(0, 12)),
						NumeroDocumento = detalheSegmentoT.NumeroDocumento.Trim(),
						ValorTitulo = detalheSegmentoT.ValorTitulo,
						ValorJuros = detalheSegmentoU.JurosMulta,
						ValorDesconto = detalheSegmentoU.ValorDesconto + detalheSegmentoU.ValorOutrasDespesas,
						ValorMulta = 0.0M,
						ValorOutrosCreditos = detalheSegmentoU.ValorOutrosCreditos,
						ValorOutrosAcrescimos = 0.0M,
						TarifaCobranca = detalheSegmentoT.ValorDespesaCobranca,
						ValorCredito = detalheSegmentoU.ValorLiquidoCreditado,
						NomePagador = detalheSegmentoT.NomePagador,
						Ocorrencia = new OcorrenciaRetorno(detalheSegmentoT.CodigoOcorrencia)
					};
					boletoRetorno.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(
						boletoRetorno.Ocorrencia.Codigo,
						detalheSegmentoT.IdentificacaoRegistroRejeitado1);
					boletoRetorno.OcorrenciaErp = string.Empty;
					boletoRetorno.OcorrenciaCodigo = boletoRetorno.Ocorrencia.Codigo;
					boletoRetorno.OcorrenciaDescricao = boletoRetorno.Ocorrencia.Descricao;
					boletoRetorno.MotivoOcorrenciaCampo = boletoRetorno.MotivoOcorrenciaRetorno.Campo;
					boletoRetorno.MotivoOcorrenciaCodigo = boletoRetorno.MotivoOcorrenciaRetorno.Codigo;
					boletoRetorno.MotivoOcorrenciaDescricao = boletoRetorno.MotivoOcorrenciaRetorno.Descricao;
					if (boletoRetorno.Ocorrencia.Codigo == "06" || boletoRetorno.Ocorrencia.Codigo == "17")
						boletoRetorno.OperacaoTrade = "03";
					boletos.Add(boletoRetorno);
					// Both are reset after each result, so a later U without its own T does not
					// reuse the previous T's data.
					detalheSegmentoT = new Retorno.Modelo240.SegmentoT();
					detalheSegmentoU = new Retorno.Modelo240.SegmentoU();
				}

			if (numeroRegistrosNoArquivo != boletos.Count())
				throw new Exception(
					"Qtd de documentos lidos não confere com o total de documentos no arquivo. Verifique o layout do arquivo.");
			return boletos;
		}

		/// <summary>
		/// The digit check here is on the first character; the type still comes from index 7 and
		/// the segment letter, T or U, from index 13.
		/// </summary>
		private static Type RetornoCustomSelector240(MultiRecordEngine engine, string recordLine)
		{
			if (recordLine.Length == 0)
				return null;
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
			}

			return null;
		}

		/// <summary>
		/// Weights 2 to 9 are applied from the rightmost digit, restarting at 2 after 9, and any
		/// non-digit character makes Convert.ToInt32 throw. Example "12": 2×2 + 1×3 = 7, 7 % 11 =
		/// 7, digit 11 − 7 = 4. Remainders 0 and 1 give 0, and 10 gives 1.
		/// </summary>
		public override int Mod11Base9(string seq)
		{
			var somaMod = 0;
			var mutiplicador = 2;
			int numero;
			for (var index = seq.Length - 1; index >= 0; index += -1)
			{
				var valor = Convert.ToString(seq[index]);
				somaMod += Convert.ToInt32(valor) * mutiplicador;
				if (mutiplicador >= 9)
					mutiplicador = 2;
				else
					mutiplicador += 1;
			}

			var numeroMod = somaMod % 11;
			switch (numeroMod)
			{
				case 0:
				case 1:
					numero = 0;
					break;
				case 10:
					numero = 1;
					break;
				default:
					numero = 11 - numeroMod;
					break;
			}

			return numero;
		}

		public override int Mod11Base9CodBarra(string seq)
		{
			var somaMod = 0;
			var mutiplicador = 2;
			int num;
			for (var index = seq.Length - 1; index >= 0; index += -1)
			{
				var valor = Convert.ToString(seq[index]);
				somaMod += Convert.ToInt32(valor) * mutiplicador;
				if (mutiplicador >= 9)
					mutiplicador = 2;
				else
					mutiplicador += 1;
			}

			// Multiplying by 10 before the remainder equals 11 minus the plain remainder whenever
			// that is not 0; e.g. sum 30: 300 % 11 = 3, and 11 − 30 % 11 = 3. Results 0 and 10
			// become 1, so the digit is always 1 to 9.
			somaMod *= 10;
			var numeroMod = somaMod % 11;
			switch (numeroMod)
			{
				case 0:
				case 10:
					num = 1;
					break;
				default:
					num = numeroMod;
					break;
			}

			return num;
		}
	}
}
