/*
 * Fills in a boleto for bank 033 and moves title data to and from 240-position remittance and
 * return files. ValidaBoleto checks the carteira, convênio and nosso número, pads the nosso número
 * to 12 digits, then calls FormataCodigoBarra, FormataNossoNumero, FormataLinhaDigitavel and
 * FormataNumeroDocumento in that order, because each later step reads fields an earlier one set
 * (check digit, barcode, original nosso número). GerarArquivo240 turns a list of boletos into a
 * header, a lot header, P, Q and optional R segments and two trailers, and writes them with a
 * FileHelpers MultiRecordEngine. LerArquivoRetorno240 reads a return file through a selector that
 * picks each line's record type, joins each T segment with the U that follows it into a
 * BoletoRetorno, and checks the count against the lot trailer.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using FileHelpers;
using Microsoft.VisualBasic;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Bancos.Santander.Remessa.Modelo240;
using Zalneren.Component.Boleto.Dto;
using Zalneren.Component.Boleto.Dto.Remessa;
using Zalneren.Component.Boleto.Enumeradores;
using Zalneren.Component.Infra.Extensions;
using System.IO;

#endregion

namespace Zalneren.Component.Boleto.Bancos.Santander
{
	internal class Banco : AbstractBanco
	{
		/// <summary>
		/// General barcode check digit from the latest FormataCodigoBarra call on this instance; it
		/// is set and read only inside that method.
		/// </summary>
		private int _dvBoleto;

		public Banco()
		{
			try
			{
				Codigo = 33;
				Digito = "0";
				Nome = "SANTANDER";
			}
			catch (Exception e)
			{
				throw new Exception("Erro ao instanciar objeto.", e);
			}
		}

		public override void ValidaBoleto(Dto.Boleto boleto)
		{
			try
			{
				// The match is exact and case-sensitive, so "cob" or " 101" is rejected.
				var carteiraDisponivel = new[] { "101", "102", "201", "COB", "CSR", "ECR" };
				// Only these carteiras are accepted; the barcode and field 3 of the typeable line
				// end with the carteira's number.
				if (!carteiraDisponivel.Any(a => a == boleto.Carteira))
				{
					throw new Exception($"Somente carteiras {string.Join(", ", carteiraDisponivel)} estão disponíveis. Verifique.");
				}

				// The convênio must have exactly 7 digits: the barcode gives it 7 positions and
				// the typeable line splits it 4 + 3 across fields 1 and 2.
				if (boleto.Cedente.Convenio.ToString().Length != 7)
				{
					// This NotImplementedException is caught by the outer handler too, so callers
					// receive a plain Exception with it as the inner exception.
					throw new NotImplementedException(
						$"Para a carteira {boleto.Carteira}, o número do convênio deve ter 7 posições");
				}

				if (String.IsNullOrEmpty(boleto.NossoNumero))
				{
					throw new Exception("Nosso número não foi informado.");
				}

				if (!boleto.NossoNumero.SomenteNumeros())
				{
					throw new Exception($"Nosso número para a carteira {boleto.Carteira} inválido.");
				}

				if (boleto.NossoNumero.Length > 12)
				{
					throw new Exception(
						"Nosso número inválido. O nosso número não deve conter mais que 12 caracteres.");
				}

				// Example: "123" becomes "000000000123"; the barcode and the typeable line slice
				// these 12 positions directly.
				boleto.NossoNumero = boleto.NossoNumero.CompletarZerosEsquerda(12);

				if (boleto.DataDocumento == DateTime.MinValue)
				{
					boleto.DataDocumento = DateTime.Now;
				}

				// Keeps the bare 12 digits; FormataNossoNumero later rewrites NossoNumero as
				// "digits-DV", and the typeable line reads only this field.
				boleto.NossoNumeroOriginal = boleto.NossoNumero;
				boleto.QuantidadeMoeda = 0;

				// Order matters: the barcode step sets DigitoNossoNumero and CodigoBarra, which
				// FormataNossoNumero and FormataLinhaDigitavel both read.
				FormataCodigoBarra(boleto);
				FormataNossoNumero(boleto);
				FormataLinhaDigitavel(boleto);
				FormataNumeroDocumento(boleto);

				if (string.IsNullOrEmpty(boleto.LocalPagamento))
				{
					boleto.LocalPagamento = "PAGAR PREFERENCIALMENTE NO BANCO SANTANDER";
				}
			}
			catch (Exception e)
			{
				// Every failure above, including the checks' own exceptions, surfaces as this
				// message with the cause as inner exception.
				throw new Exception("Erro ao validar boleto.", e);
			}
		}

		public override void FormataCodigoBarra(Dto.Boleto boleto)
		{
			// The base result is replaced below; only side effects of the base call survive.
			base.FormataCodigoBarra(boleto);
			try
			{
				// The nosso número digit is taken over the padded 12 digits, e.g. "000000000123"
				// gives 6 (see Mod11Base9).
				boleto.DigitoNossoNumero = Mod11Base9(boleto.NossoNumero).ToString();
				// "f" prints two decimals and no group separators, so dropping the separator
				// leaves cents: 150.5 becomes "150.50", then "15050", then "0000015050".
				var valor = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
				valor = valor.CompletarZerosEsquerda(10);
				// Built without the general digit: bank "033", currency, due-date factor, 10-digit
				// value, a fixed 9, 7-digit convênio, 13-digit nosso número with its digit, a 0
				// and the 3-digit carteira number; with a one-character currency and a four-digit
				// factor this is 43 characters.
				boleto.CodigoBarra = $"{Codigo.ToString().CompletarZerosEsquerda(3)}{boleto.Moeda}{FatorVencimento(boleto)}{valor}{9}{boleto.Cedente.Convenio}{boleto.NossoNumero + boleto.DigitoNossoNumero}0{CodigoCarteira(boleto.Carteira)}";

				// Mod11Base9CodBarra never returns 0, so the general digit is always 1–9.
				_dvBoleto = Mod11Base9CodBarra(boleto.CodigoBarra);
				boleto.FatorVencimento = FatorVencimento(boleto);
				// The digit goes in as the fifth character: the first 4 characters, the digit,
				// then the remaining 39, giving 44 characters.
				boleto.CodigoBarra = Strings.Left(boleto.CodigoBarra, 4) + _dvBoleto +
									 Strings.Right(boleto.CodigoBarra, 39);
			}
			catch (Exception e)
			{
				throw new Exception("Erro ao formatar código de barras.", e);
			}
		}

		/// <summary>
		/// Needs NossoNumeroOriginal holding 12 digits, DigitoNossoNumero set and CodigoBarra
		/// already built, so it must run after FormataCodigoBarra; ValidaBoleto keeps that order.
		/// </summary>
		public override void FormataLinhaDigitavel(Dto.Boleto boleto)
		{
			var valor = boleto.ValorBoleto.ToString("f").Replace(",", "").Replace(".", "");
			valor = valor.CompletarZerosEsquerda(10);
			var campo1 = string.Empty;
			var campo2 = string.Empty;
			var campo3 = string.Empty;
			var campo4 = string.Empty;
			var campo5 = string.Empty;

			// Field 1 is "033", currency, the fixed 9 and the first 4 convênio digits, then its
			// Mod10 digit, with a dot after the fifth character, e.g. "03399.1234D".
			campo1 = $"{Codigo.ToString().CompletarZerosEsquerda(3)}{boleto.Moeda}{9}{boleto.Cedente.Convenio.ToString().Substring(0, 4)}";
			campo1 += Mod10(campo1);
			campo1 = campo1.Insert(5, ".");
			// Field 2 continues the barcode tail: the last 3 convênio digits and the first 7 nosso
			// número digits, 10 characters before its check digit.
			campo2 = $"{boleto.Cedente.Convenio.ToString().Substring(4, 3)}{boleto.NossoNumeroOriginal.Substring(0, 7)}";

			campo2 += Mod10(campo2);
			campo2 = campo2.Insert(5, ".");
			// Field 3 holds the last 5 nosso número digits, their check digit, the 0 and the
			// carteira number, matching the barcode's final 10 positions.
			campo3 = $"{boleto.NossoNumeroOriginal.Substring(7, 5)}{boleto.DigitoNossoNumero}0{CodigoCarteira(boleto.Carteira)}";
			campo3 += Mod10(campo3);
			campo3 = campo3.Insert(5, ".");
			// Field 4 is the general digit that FormataCodigoBarra put at index 4 of the barcode.
			campo4 = boleto.CodigoBarra.Substring(4, 1);
			// Field 5 is the 4-digit factor plus the 10-digit value; the factor stored by
			// FormataCodigoBarra is reused when present.
			campo5 = (String.IsNullOrEmpty(boleto.FatorVencimento) ? FatorVencimento(boleto) : boleto.FatorVencimento) + valor;
			boleto.LinhaDigitavel = $"{campo1} {campo2} {campo3} {campo4} {campo5}";
		}

		/// <summary>
		/// Turns the nosso número into its printed form, e.g. "000000000123" with digit 6 becomes
		/// "000000000123-6"; it relies on NossoNumero still holding the bare digits when called.
		/// </summary>
		public override void FormataNossoNumero(Dto.Boleto boleto)
		{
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

		#region Remessa

		/// <summary>
		/// count numbers the segment records inside the single lot, starting at 1, and ends as the
		/// total number of P, Q and R records.
		/// </summary>
		public override void GerarArquivo240(IList<Dto.Boleto> listaBoleto, Cedente cedente)
		{
			var remessa = new List<IModelo>
			{
				GerarRemessa240Header(cedente),
				GerarRemessa240HeaderLote(cedente)
			};

			var count = 0;
			foreach (var boleto in listaBoleto)
			{
				// Overwrites each boleto's Cedente, so the segment builders read account data from
				// the cedente passed here.
				boleto.Cedente = cedente;
				count++;
				remessa.Add(GerarRemessa240SegmentoP(boleto, count));
				count++;
				remessa.Add(GerarRemessa240SegmentoQ(boleto, count));
				// An R segment is added only when a fine percentage is set; it carries ValorMulta
				// and DataMulta.
				if (boleto.PercMulta > 0)
				{
					count++;
					remessa.Add(GerarRemessa240SegmentoR(boleto, count));
				}
			}

			// Both trailers derive their totals from count; e.g. two boletos, one with a fine,
			// give count 5.
			remessa.Add(GerarRemessa240TrailerLote(cedente, listaBoleto, count));
			remessa.Add(GerarRemessa240Trailer(cedente, listaBoleto, count));

			// The engine accepts exactly these seven record types; WriteFile emits the list in its
			// built order.
			var engine = new MultiRecordEngine(typeof(Header), typeof(HeaderLote), typeof(SegmentoP), typeof(SegmentoQ), typeof(SegmentoR), typeof(TraillerLote), typeof(Trailler));
			engine.RecordSelector = RemessaCustomSelector240;

			// Example: bank 33 and sequence 12 give "R0330012.txt".
			var nomeArquivo = $"R{cedente.Banco.Codigo.ToString().CompletarZerosEsquerda(3)}{cedente.NumeroSequencial.ToString().CompletarZerosEsquerda(4)}.txt";

			// The path is joined with a backslash; the directory is created first if it does not
			// exist.
			var localCompletoArquivo = $"{cedente.DiretorioPadraoArquivoRemessa}\\{nomeArquivo}";
			if (!Directory.Exists(cedente.DiretorioPadraoArquivoRemessa))
			{
				Directory.CreateDirectory(cedente.DiretorioPadraoArquivoRemessa);
			}
			engine.WriteFile(localCompletoArquivo, remessa);
		}

		/// <summary>
		/// Picks the record type of a remittance line from index 7 (record type) and, for type 3,
		/// index 13 (segment letter); null makes FileHelpers skip the line.
		/// </summary>
		private static Type RemessaCustomSelector240(MultiRecordEngine engine, string recordLine)
		{

			if (recordLine.Length == 0)
				return null;

			// Lines whose index-7 character is not a digit map to no type.
			if (!char.IsNumber(recordLine[7]))
			{
				return null;
			}

			switch (recordLine[7])
			{
				case '0':
					return typeof(Header); //header
				case '1':
					return typeof(HeaderLote); //HeaderLote
				case '3':
					switch (recordLine[13])
					{
						case 'P':
							return typeof(SegmentoP); //SegmentoP
						case 'Q':
							return typeof(SegmentoQ); //SegmentoQ
						case 'R':
							return typeof(SegmentoR); //SegmentoR
						default:
							return null;
					}

				case '5':
					return typeof(TraillerLote); //TraillerLote
				case '9':
					return typeof(Trailler); //trailler
				default:
					return null;
			}
		}

		/// <summary>
		/// File header: a CPF/CNPJ with more than 11 digits after unformatting is a legal person,
		/// otherwise a natural person; the digits must parse as Int64 or Convert.ToInt64 throws.
		/// </summary>
		private IModelo GerarRemessa240Header(Cedente cedente)
		{
			return new Header
			{
				CodigoBanco = cedente.Banco.Codigo,
				CodigoLote = 0,
				TipoRegistro = 0,
				CampoReservado01 = string.Empty,
				CodigoInscricao =
					cedente.Cpfcnpj.RemoverFormatacao().Length > 11
						? (long)TipoPessoaRemessa.PessoaJuridica
						: (long)TipoPessoaRemessa.PessoaFisica,
				NumeroInscricao = Convert.ToInt64(cedente.Cpfcnpj.RemoverFormatacao()),
				CodigoTransmissao = cedente.CodigoTransmissao,
				NomeEmpresa = cedente.Nome.Copiar(30),
				NomeBanco = cedente.Banco.Nome.Copiar(30),
				CampoReservado4 = string.Empty,
				CodigoRemessa = 1,
				DataGeracao = DateTime.Today,
				NumeroSeqArqRetorno = cedente.NumeroSequencial,
				LayoutArquivo = 40,
				CampoReservado5 = string.Empty,
				CampoReservado02 = string.Empty,
				CampoReservado03 = string.Empty
			};
		}

		/// <summary>
		/// Lot header for the single lot 1, with the same person-type rule and sequence number as
		/// the file header.
		/// </summary>
		private IModelo GerarRemessa240HeaderLote(Cedente cedente)
		{
			return new HeaderLote
			{
				CodigoBanco = cedente.Banco.Codigo,
				CodigoLote = 1,
				TipoRegistro = 1,
				Operacao = "R",
				CodigoServico = 1,
				CampoReservado01 = string.Empty,
				LayoutLote = 30,
				CampoReservado03 = string.Empty,
				CodigoInscricao =
					cedente.Cpfcnpj.RemoverFormatacao().Length > 11
						? (long)TipoPessoaRemessa.PessoaJuridica
						: (long)TipoPessoaRemessa.PessoaFisica,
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
		}

		/// <summary>
		/// Segment P carries the title data; the nosso número is the 12 bare digits plus the digit,
		/// the same 13 characters that appear in the barcode. Ocorrencia.Codigo and
		/// EspecieDocumento.Codigo must be numeric, and HandleErp is sent back as the company's
		/// title identifier.
		/// </summary>
		private IModelo GerarRemessa240SegmentoP(Dto.Boleto boleto, long numeroSequencial)
		{
			return new SegmentoP
			{
				CodigoBanco = boleto.Cedente.Banco.Codigo,
				CodigoLote = 1,
				TipoRegistro = 3,
				NumeroRegistro = numeroSequencial,
				Segmento = "P",
				CampoReservado01 = string.Empty,
				CodigoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),
				ContaCorrente = boleto.Cedente.InformacaoConta.Conta,
				ContaCorrenteDigito = boleto.Cedente.InformacaoConta.DigitoConta,
				ContaCorrenteDest = boleto.Cedente.InformacaoConta.Conta,
				ContaCorrenteDestDigito = boleto.Cedente.InformacaoConta.DigitoConta,
				Agencia = Convert.ToInt64(boleto.Cedente.InformacaoConta.Agencia),
				AgenciaDigito = boleto.Cedente.InformacaoConta.DigitoAgencia,
				CampoReservado02 = string.Empty,
				CampoReservado03 = string.Empty,
				NossoNumero = $"{boleto.NossoNumeroOriginal}{boleto.DigitoNossoNumero}",
				CodigoCarteira = 5,
				FormaCadastramentoTitulo = (long)TipoFormaCadastramentoTitulo.ComCadastramento,
				TipoDeDocumento = (long)TipoDocumento.TradicionalComPapel,
				CampoReservado05 = string.Empty,
				CampoReservado06 = 0,
				NumeroDocumento = boleto.NumeroDocumento,
				CampoReservado04 = string.Empty,
				Vencimento = boleto.DataVencimento,
				ValorTitulo = boleto.ValorBoleto,
				AgenciaCobradora = 0,
				DacAgenciaCobradora = 0,
				EspecieTitulo = Convert.ToInt64(boleto.EspecieDocumento.Codigo),
				Aceite = boleto.Aceite,
				DataEmissaoTitulo = boleto.DataDocumento,
				CodigoDoJuros = (long)TipoJuros.ValorPorDia,
				DataJurosMora = boleto.DataJurosMora,
				JurosUmDia = boleto.JurosMora,
				CodigoDoDesconto = (long)TipoDesconto.NaoAplicar,
				DataDesconto = boleto.DataDesconto,
				ValorDesconto = boleto.ValorDesconto,
				ValorIof = boleto.Iof,
				ValorAbatimento = boleto.Abatimento,
				IdentificacaoTituloEmpresa = boleto.HandleErp.ToString(),
				CodigoProtesto = boleto.CodigoProtesto,
				DiasProtesto = boleto.DiasProtesto,
				CodigoBaixa = boleto.CodigoBaixa,
				DiasBaixa = boleto.DiasBaixa,
				CodigoMoeda = 0,
				CampoReservado42 = string.Empty
			};
		}

		/// <summary>
		/// Segment Q carries the payer; Cep is split around "-" into its two fields, and each part
		/// must parse as Int64 or Convert.ToInt64 throws.
		/// </summary>
		private IModelo GerarRemessa240SegmentoQ(Dto.Boleto boleto, long numeroSequencial)
		{
			return new SegmentoQ
			{
				CodigoBanco = boleto.Cedente.Banco.Codigo,
				CodigoLote = 1,
				TipoRegistro = 3,
				NumeroRegistro = numeroSequencial,
				Segmento = "Q",
				CampoReservado01 = string.Empty,
				CodigoMovimentoRemessa = Convert.ToInt64(boleto.Ocorrencia.Codigo),
				CodigoInscricao =
					boleto.Sacado.Cpfcnpj.RemoverFormatacao().Length > 11
						? (long)TipoPessoaRemessa.PessoaJuridica
						: (long)TipoPessoaRemessa.PessoaFisica,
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
				IndicadorCarne = 0,
				NumeroPlanoCarne = 0,
				ParcelaInicialCarne =0,
				QtdTotalParcelaCarne = 0
			};
		}

		/// <summary>
		/// Segment R carries the fine and a second discount; a missing date is written as
		/// "00000000", otherwise as ddMMyyyy.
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
				CodigoDaMulta = 1,
				DataMulta = boleto.DataMulta?.ToString("ddMMyyyy") ?? "00000000",
				ValorMulta = boleto.ValorMulta,
				Mensagem03 = string.Empty,
				Mensagem04 = string.Empty,
				CampoReservado02 = string.Empty,
				CampoReservado03 = string.Empty,
				CampoReservado04 = string.Empty

			};
			return segmentoR;
		}

		/// <summary>
		/// Lot record count is the segments plus the lot header and trailer: count 5 gives 7.
		/// </summary>
		private IModelo GerarRemessa240TrailerLote(Cedente cedente, IList<Dto.Boleto> listaBoleto, long numeroSequencial)
		{
			return new TraillerLote
			{
				CodigoBanco = cedente.Banco.Codigo,
				CodigoLote = 1,
				TipoRegistro = 5,
				CampoReservado01 = string.Empty,
				QuantidadeRegistroLote = numeroSequencial + 2,
				CampoReservado15 = string.Empty
			};
		}

		/// <summary>
		/// One lot only; total records add the file header and trailer to the lot's, so count 5
		/// gives 9.
		/// </summary>
		private IModelo GerarRemessa240Trailer(Cedente cedente, IList<Dto.Boleto> listaBoleto, long numeroSequencial)
		{
			return new Trailler
			{
				CodigoBanco = cedente.Banco.Codigo,
				CodigoLote = 9999,
				TipoRegistro = 9,
				CampoReservado04 = string.Empty,
				QuantidadeTotalLote = 1,
				QuantidadeTotalRegistro = (numeroSequencial + 4),
				CampoReservado08 = string.Empty
			};
		}

		public override void GerarArquivo400(IList<Dto.Boleto> listaBoleto, Cedente cedente)
		{
			throw new NotImplementedException("Método não Implementado.");
		}

		#endregion

		#region Retorno

		/// <summary>
		/// Returns one BoletoRetorno per U segment, built from that U and the most recent T; throws
		/// if the total does not match the lot trailer.
		/// </summary>
		public override IList<BoletoRetorno> LerArquivoRetorno240(string pathCompletoArquivoRetorno)
		{
			var engine = new MultiRecordEngine(typeof(Retorno.Modelo240.Header), typeof(Retorno.Modelo240.HeaderLote), typeof(Retorno.Modelo240.SegmentoT), typeof(Retorno.Modelo240.SegmentoU), typeof(Retorno.Modelo240.TraillerLote), typeof(Retorno.Modelo240.Trailler));
			engine.RecordSelector = RetornoCustomSelector240;
			engine.RecordSelector = RetornoCustomSelector240;
			//Lê o aquivo usando a wrapper
			var operations = (object[])engine.ReadFile(pathCompletoArquivoRetorno);
			var lstBoletoRetorno = new List<BoletoRetorno>();

			// Start empty and are reset after each title, so one title's T data never leaks into
			// the next.
			var segmentoT = new Retorno.Modelo240.SegmentoT();
			var segmentoU = new Retorno.Modelo240.SegmentoU();
			long qtdDocs = 0;
			foreach (var operation in operations)
			{
				// The document count is the lot record count less the lot header and trailer,
				// halved, which assumes exactly one T and one U per title.
				if (operation.GetType() == typeof(Retorno.Modelo240.TraillerLote))
					qtdDocs = (((Retorno.Modelo240.TraillerLote)operation).QuantidadeRegistroLote - 2) / 2;

				else if (operation.GetType() == typeof(Retorno.Modelo240.SegmentoT) || operation.GetType() == typeof(Retorno.Modelo240.SegmentoU))
				{

					// A T only stores its data; the title is completed when the following U
					// arrives.
					if (operation.GetType() == typeof(Retorno.Modelo240.SegmentoT))
					{
						segmentoT = (Retorno.Modelo240.SegmentoT)operation;
						continue;
					}
					if (operation.GetType() == typeof(Retorno.Modelo240.SegmentoU))
					{
						segmentoU = (Retorno.Modelo240.SegmentoU)operation;
					}


					// NossoNumero keeps the first 12 characters of the T field, dropping the
					// digit, and parses them as Int64. Discount adds other expenses, fine is
					// always 0, and interest takes the combined JurosMulta value.
					var boletoRetorno = new BoletoRetorno
					{
						Banco = Codigo.ToString().CompletarZerosEsquerda(3),
						ContaCorrente = $"{segmentoT.ContaBeneficiario}-{segmentoT.ContaBeneficiarioDigito}",
						DataVencimento = segmentoT.DataVencimento,
						DataOcorrencia = segmentoU.DataOcorrencia,
						DataCredito = segmentoU.DataCredito,
						NossoNumero = Convert.ToInt64(segmentoT.NossoNumero.Substring(0, 12)),
						NumeroDocumento = segmentoT.NumeroDocumento.Trim(),
						ValorTitulo = segmentoT.ValorTitulo,
						ValorJuros = segmentoU.JurosMulta,
						ValorDesconto = segmentoU.ValorDesconto + segmentoU.ValorOutrasDespesas,
						ValorMulta = 0,
						ValorOutrosCreditos = segmentoU.ValorOutrosCreditos,
						ValorOutrosAcrescimos = 0,
						TarifaCobranca = segmentoT.ValorDespesaCobranca,
						ValorCredito = segmentoU.ValorLiquidoCreditado,
						NomePagador = segmentoT.NomePagador,
						Ocorrencia = new OcorrenciaRetorno(segmentoT.CodigoOcorrencia),
						OcorrenciaErp = string.Empty
					};
					// The reason uses the occurrence code together with the first rejection field
					// of the T segment.
					boletoRetorno.MotivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno(boletoRetorno.Ocorrencia.Codigo, segmentoT.IdentificacaoRegistroRejeitado1);

					if (boletoRetorno.Ocorrencia.Codigo == "06" || boletoRetorno.Ocorrencia.Codigo == "17")
					{
						boletoRetorno.OperacaoTrade = "03"; //Cobrança
					}

					lstBoletoRetorno.Add(boletoRetorno);
					segmentoT = new Retorno.Modelo240.SegmentoT();
					segmentoU = new Retorno.Modelo240.SegmentoU();
				}

			}


			// qtdDocs stays 0 without a lot trailer, so such a file passes only if no title was
			// read; with several lots the last trailer's figure is used.
			if (qtdDocs != lstBoletoRetorno.Count())
				throw new Exception("Qtd de documentos lidos não confere com o total de documentos no arquivo. Verifique o layout do arquivo.");

			return lstBoletoRetorno;
		}

		/// <summary>
		/// Return lines are skipped when empty or when the first character is not a digit;
		/// otherwise the type comes from index 7 and, for type 3, the segment letter at index 13.
		/// </summary>
		private static Type RetornoCustomSelector240(MultiRecordEngine engine, string recordLine)
		{
			if (recordLine.Length == 0)
				return null;

			if (!char.IsNumber(recordLine[0]))
			{
				return null;
			}

			switch (recordLine[7])
			{
				case '0':
					return typeof(Retorno.Modelo240.Header); //header
				case '1':
					return typeof(Retorno.Modelo240.HeaderLote); //HeaderLote
				case '3':
					switch (recordLine[13])
					{
						case 'T':
							return typeof(Retorno.Modelo240.SegmentoT); //SegmentoT
						case 'U':
							return typeof(Retorno.Modelo240.SegmentoU); //SegmentoU
						default:
							return null;
					}

				case '5':
					return typeof(Retorno.Modelo240.TraillerLote); //TraillerLote
				case '9':
					return typeof(Retorno.Modelo240.Trailler); //trailler
				default:
					return null;
			}
		}

		/// <summary>
		/// Weights 2 to 9 cycle from the rightmost digit. Example: "000000000123" sums 3×2 + 2×3 +
		/// 1×4 = 16; 16 mod 11 = 5, so the digit is 6. A non-digit character makes Convert.ToInt32
		/// throw.
		/// </summary>
		public override int Mod11Base9(string seq)
		{
			var soma = 0;
			var peso = 2;
			for (var m = seq.Length - 1; m >= 0; m--)
			{
				var dig = Convert.ToString(seq[m]);
				soma += Convert.ToInt32(dig) * peso;
				if (peso >= 9)
				{
					peso = 2;
				}
				else
				{
					peso++;
				}
			}
			// Remainders 0 and 1 give 0; 10 gives 1, the same result as 11 − 10.
			var resto = soma % 11;
			var dv = 0;
			switch (resto)
			{
				case 0:
				case 1:
					dv = 0;
					break;
				case 10:
					dv = 1;
					break;
				default:
					dv = 11 - resto;
					break;
			}
			return dv;
		}

		/// <summary>
		/// Same weighted sum as Mod11Base9, then the sum times 10 mod 11 is the digit, so the
		/// result is always 1–9. Example: "123" sums 16; 160 mod 11 = 6.
		/// </summary>
		public override int Mod11Base9CodBarra(string seq)
		{
			var soma = 0;
			var peso = 2;
			for (var m = seq.Length - 1; m >= 0; m--)
			{
				var dig = Convert.ToString(seq[m]);
				soma += Convert.ToInt32(dig) * peso;
				if (peso >= 9)
				{
					peso = 2;
				}
				else
				{
					peso++;
				}
			}
			// Multiplying by 10 before the modulo gives the digit directly as the remainder
			// instead of 11 minus the remainder.
			soma *= 10;
			var resto = soma % 11;

			switch (resto)
			{
				case 0:
				case 10:
					return 1;
				default:
					return resto;
			}
		}

		#endregion
	}
}
