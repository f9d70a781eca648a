/*
 * Maps a 240-column line that reports the amounts of one occurrence, each in 15 columns through
 * DecimalConverter. After the amounts come the occurrence, credit and payer dates, a payer
 * occurrence code and value, free text, and a correspondent bank's code and identifier. As in
 * SegmentoT, the type digit, segment letter and filler are private fields. The constructor sets
 * type 3 and letter "U".
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;


namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    [FixedLengthRecord]
	public class SegmentoU : IModelo
	{
		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		public long CodigoBanco;

		[FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
		public long CodigoLote;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		private long TipoRegistro;

		[FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
		public long NumeroRegistro;

		[FieldFixedLength(1)]
		private string Segmento;

		[FieldFixedLength(1)]
		private string ComplementoRegistro1;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long CodigoOcorrencia;

		/// <summary>
		/// The eight amounts run back to back from column 18 to column 137, since 8 × 15 = 120
		/// columns.
		/// </summary>
		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal JurosMulta;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorAbatimento;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorIof;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorPagoPagador;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorLiquidoCreditado;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorOutrasDespesas;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorOutrosCreditos;

		/// <summary>
		/// The occurrence date needs a valid "ddMMyyyy" value in its columns to parse; the credit
		/// and payer occurrence dates are nullable, so zeros read as no date.
		/// </summary>
		[FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataOcorrencia;

		[FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime? DataCredito;

		/// <summary>
		/// This four-digit code sits between two dates and is zero-padded, so 12 is written as
		/// "0012".
		/// </summary>
		[FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
		public long CodigoOcorrenciaPagador;

		[FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime? DataOcorrenciaPagador;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorOcorrenciaPagador;

		[FieldFixedLength(30)]
		public string ComplementoOcorrencia;

		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		public long CodBancoCorrespondente;

		/// <summary>
		/// This is kept as text so the correspondent's identifier is written exactly as supplied.
		/// Seven private filler columns follow and close the line at 240.
		/// </summary>
		[FieldFixedLength(20)]
		public string NossoNumeroBancoCorrespondente;

		[FieldFixedLength(7)]
		private string ComplementoRegistro2;

		public SegmentoU()
		{
			this.TipoRegistro = 3L;
			this.Segmento = "U";
		}        
	}
}
