/*
 * Defines one fixed-width line that a FileHelpers engine can read or write. The fields are laid
 * out left to right in declaration order, and their widths add up to 240 columns. Numeric fields
 * are right-aligned and padded on the left with '0'. String fields have no alignment attribute, so
 * they use the library's default padding. Dates and money amounts pass through converters, and the
 * type is exposed through IModelo.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    /// <summary>
    /// No constructor presets the record-type digit or the segment letter, so whatever fills this
    /// record must set ControleRegistro and ServicoSegmento itself. Otherwise they stay at their
    /// defaults, 0 and null.
    /// </summary>
    [FixedLengthRecord]
	public class SegmentoP : IModelo
	{
		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		public long ControleBanco;

		/// <summary>
		/// As a padding example, a lot number of 1 is written as "0001" in columns 4 to 7.
		/// Reordering any field shifts every column after it.
		/// </summary>
		[FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
		public long ControleLote;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long ControleRegistro;

		[FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
		public long ServicoNumeroRegistro;

		[FieldFixedLength(1)]
		public string ServicoSegmento;

		[FieldFixedLength(1)]
		public string CampoReservado06;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long ServicoCodigoMovimento;

		[FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
		public long ContaCorrenteAgenciaCodigo;

		[FieldFixedLength(1)]
		public string ContaCorrenteAgenciaDigito;

		[FieldFixedLength(12), FieldAlign(AlignMode.Right, '0')]
		public long ContaCorrenteContaNumero;

		[FieldFixedLength(1)]
		public string ContaCorrenteContaDigito;

		[FieldFixedLength(1)]
		public string ContaCorrenteContaAgenciaDigito;

		/// <summary>
		/// This is kept as a 20-character string, so leading zeros or check characters are written
		/// exactly as given in columns 38 to 57.
		/// </summary>
		[FieldFixedLength(20)]
		public string NossoNumero;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoCarteira;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long FormaCadastramentoTitulo;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long TipoDeDocumento;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long IdentificacaoEmissaoBoleto;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long IdentificacaoDaDistribuicao;

		[FieldFixedLength(15)]
		public string NumeroDocumento;

		/// <summary>
		/// This field uses the library's built-in date conversion with the "ddMMyyyy" pattern,
		/// while DataEmissaoTitulo goes through the DateConverter type.
		/// </summary>
		[FieldFixedLength(8), FieldConverter(ConverterKind.Date, "ddMMyyyy")]
		public DateTime Vencimento;

		/// <summary>
		/// Money fields are handed to DecimalConverter, which decides how a decimal becomes the 15
		/// characters in columns 86 to 100.
		/// </summary>
		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorTitulo;

		[FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
		public long AgenciaCobradora;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long DacAgenciaCobradora;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long EspecieTitulo;

		[FieldFixedLength(1)]
		public string Aceite;

		[FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataEmissaoTitulo;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoDoJuros;

		/// <summary>
		/// This date is stored as raw text, not a DateTime, so the caller must supply all eight
		/// characters already formatted. DataDesconto works the same way.
		/// </summary>
		[FieldFixedLength(8)]
		public string DataJurosMora;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal JurosUmDia;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoDoDesconto;

		[FieldFixedLength(8)]
		public string DataDesconto;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorIof;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorAbatimento;

		[FieldFixedLength(25)]
		public string IdentificacaoTituloEmpresa;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoProtesto;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long DiasProtesto;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoBaixa;

		/// <summary>
		/// For example, 30 days is written as "030" in columns 225 to 227.
		/// </summary>
		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		public long DiasBaixa;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long CodigoMoeda;

		[FieldFixedLength(10), FieldAlign(AlignMode.Right, '0')]
		public long NumeroContratoOperacao;

		/// <summary>
		/// The reserved column 240 closes the line, and the field widths above must keep summing to
		/// exactly 240.
		/// </summary>
		[FieldFixedLength(1)]
		public string CampoReservado42;
	}
}
