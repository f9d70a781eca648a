/*
 * Describes the U segment in the same 240-column layout as SegmentoT, whose first columns (bank,
 * batch, record type, sequence, segment letter) it shares. The widths again sum to exactly 240,
 * and fields map in declaration order, private fillers included. After the occurrence code it
 * carries six 15-column amounts, then dates and the payer occurrence columns.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo240
{
	[FixedLengthRecord(FixedMode.ExactLength)]
	public class SegmentoU : IModelo
	{
		[FieldFixedLength(3)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoBanco;

		[FieldFixedLength(4)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoLote;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		private long TipoRegistro;

		[FieldFixedLength(5)]
		[FieldAlign(AlignMode.Right, '0')]
		public long NumeroRegistro;

		[FieldFixedLength(1)]
		private String Segmento;

		/// <summary>
		/// Unlike SegmentoT, where BoletoDda sits here, column 15 is private filler.
		/// </summary>
		[FieldFixedLength(1)]
		private String ComplementoRegistro1;

		[FieldFixedLength(2)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoOcorrencia;

		/// <summary>
		/// Six consecutive 15-column amounts occupy columns 18 to 107, and all of them go through
		/// DecimalConverter.
		/// </summary>
		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal JurosMulta;

		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto;

		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorAbatimento;

		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorIof;

		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorCreditado1;

		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof (DecimalConverter))]
		public decimal ValorCreditado2;

		/// <summary>
		/// This 30-column filler is declared as long with zero padding, so a zero value is written
		/// as thirty '0' characters.
		/// </summary>
		[FieldFixedLength(30)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro2;

		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataOcorrencia;

		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataCredito;

		/// <summary>
		/// This field has four columns, right-aligned with zeros, so 12 becomes "0012".
		/// </summary>
		[FieldFixedLength(4)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoOcorrenciaPagador;

		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataOcorrenciaPagador;

		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorOcorrenciaPagador;

		[FieldFixedLength(30)]
		private String ComplementoRegistro3;

		[FieldFixedLength(23)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro4;

		[FieldFixedLength(7)]
		private String ComplementoRegistro5;

		/// <summary>
		/// The segment letter "U" is what distinguishes this record from SegmentoT, which starts
		/// with the same columns.
		/// </summary>
		public SegmentoU()
		{
			TipoRegistro = 3;
			Segmento = "U";
		}
	}
}
