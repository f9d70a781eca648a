/*
 * Lays out the 240-column file trailer for FileHelpers, which carries the batch and record totals.
 * The widths sum to 240, and the private fields hold fixed values set in the constructor.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo240
{
	//TRAILLER DE ARQUIVO
	[FixedLengthRecord(FixedMode.ExactLength)]
	public class Trailler : IModelo
	{
		[FieldFixedLength(3)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoBanco;

		[FieldFixedLength(4)]
		[FieldAlign(AlignMode.Right, '0')]
		private long CodigoLote;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		private long TipoRegistro;

		[FieldFixedLength(9)]
		private String ComplementoRegistro1;

		[FieldFixedLength(6)]
		[FieldAlign(AlignMode.Right, '0')]
		public long QuantidadeTotalLote;

		[FieldFixedLength(6)]
		[FieldAlign(AlignMode.Right, '0')]
		public long QuantidadeTotalRegistro;

		[FieldFixedLength(6)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro2;

		/// <summary>
		/// 205 filler columns after the totals bring the record to the 240 characters that
		/// ExactLength requires.
		/// </summary>
		[FieldFixedLength(205)]
		private String ComplementoRegistro3;

		/// <summary>
		/// Batch code 9999 and record type 9 are fixed here. CodigoLote is private in this record,
		/// so callers set only the bank code and the two totals.
		/// </summary>
		public Trailler()
		{
			CodigoLote = 9999;
			TipoRegistro = 9;
		}
	}
}
