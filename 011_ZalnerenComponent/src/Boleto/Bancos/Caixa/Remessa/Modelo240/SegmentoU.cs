/*
 * Lays out one 240-column Segment U line for FileHelpers, which writes the fields in declaration
 * order. After the 17-column common prefix, eight 15-column amounts fill columns 18-137. Three
 * ddMMyyyy dates, the payer occurrence code and text fields follow, ending with a 7-column filler
 * at 234-240. The constructor fixes record type 3 and letter U, and nothing assigns the private
 * fillers.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
	[FixedLengthRecord] 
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
		private string Segmento; 
		 
		/// <summary>
		/// Segment T has a numeric filler at this column, but here it is a string that nothing
		/// assigns.
		/// </summary>
		[FieldFixedLength(1)] 
		private string ComplementoRegistro1; 
		 
		[FieldFixedLength(2)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoMovimento; 
		 
		/// <summary>
		/// All eight amounts go through DecimalConverter with zero padding. Any amount left unset
		/// is decimal zero.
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
		public decimal ValorPagoPagador; 
		 
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorLiquidoCreditado; 
		 
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorOutrasDespesas; 
		 
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorOutrosCreditos; 
		 
		[FieldFixedLength(8)] 
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")] 
		public DateTime DataOcorrencia; 
		 
		[FieldFixedLength(8)] 
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")] 
		public DateTime DataCredito; 
		 
		[FieldFixedLength(4)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoOcorrenciaPagador; 
		 
		[FieldFixedLength(8)] 
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")] 
		public DateTime DataDebitoTarifa; 
		 
		/// <summary>
		/// CodigoPagador is a decimal without DecimalConverter, so FileHelpers' default decimal
		/// conversion handles it instead of the formatting used for the amounts above.
		/// </summary>
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public decimal CodigoPagador; 
		 
		[FieldFixedLength(30)] 
		public string ComplementoOcorrencia; 
		 
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodBancoCorrespondente; 
		 
		[FieldFixedLength(20)] 
		public string NossoNumeroBancoCorrespondente; 
		 
		[FieldFixedLength(7)] 
		private string ComplementoRegistro2; 
		 
		/// <summary>
		/// Sets record type 3 and letter U at column 14, which tell this line apart from Segment T.
		/// Columns 1-13 have the same layout in both segments.
		/// </summary>
		public SegmentoU() 
		{ 
			this.TipoRegistro = 3; 
			this.Segmento = "U"; 
		} 
	} 
} 
