/*
 * Defines the 240-column lot trailer for FileHelpers. The common 8-column prefix and a 9-column
 * reserve come first. Three count/amount pairs for Simples, Caucionada and Descontada then fill
 * columns 24-92, each with a 6-digit count and a 17-column amount. A 31-column notice and a
 * 117-column reserve close the line.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
	[FixedLengthRecord] 
	public class TraillerLote : IModelo
	{ 
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoBanco; 
		 
		[FieldFixedLength(4)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoLote; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long TipoRegistro; 
		 
		[FieldFixedLength(9)] 
		public string CampoReservado01; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long QuantidadeRegistroLote; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long QuantidadeCobrancaSimples; 
		 
		/// <summary>
		/// These totals take 17 columns, two more than the per-title amounts in the segments, and
		/// go through the same DecimalConverter.
		/// </summary>
		[FieldFixedLength(17)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorCobrancaSimples; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long QuantidadeCobrancaCaucionada; 
		 
		[FieldFixedLength(17)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorCobrancaCaucionada; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long QuantidadeCobrancaDescontada; 
		 
		[FieldFixedLength(17)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorCobrancaDescontada; 
		 
		[FieldFixedLength(31)] 
		public string AvisoBancario; 
		 
		[FieldFixedLength(117)] 
		public string CampoReservado15; 
		 
		/// <summary>
		/// Only the record type is preset. Unlike in Trailler, the caller must set CodigoLote.
		/// </summary>
		public TraillerLote() 
		{ 
			this.TipoRegistro = 5; 
		} 
	} 
} 
