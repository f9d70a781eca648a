/*
 * Lays out the 240-column batch trailer, with counts and totals for simple and linked collection
 * plus a bank notice field. The widths sum to 240, and fields map in declaration order, private
 * fillers included.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo240
{
	//TRAILLER DO LOTE
	[FixedLengthRecord(FixedMode.ExactLength)]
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
		private long TipoRegistro;

		[FieldFixedLength(9)]
		private String ComplementoRegistro1;

		[FieldFixedLength(6)]
		[FieldAlign(AlignMode.Right, '0')]
		public long QuantidadeRegistroLote;

		[FieldFixedLength(6)]
		[FieldAlign(AlignMode.Right, '0')]
		public long QuantidadeCobrancaSimples;

		/// <summary>
		/// Each total takes seventeen zero-padded columns, and its decimal layout depends on
		/// DecimalConverter.
		/// </summary>
		[FieldFixedLength(17)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorCobrancaSimples;

		[FieldFixedLength(6)]
		[FieldAlign(AlignMode.Right, '0')]
		public long QuantidadeCobrancaVinculada;

		[FieldFixedLength(17)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorCobrancaVinculada;

		[FieldFixedLength(46)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro2;

		/// <summary>
		/// These eight text columns are left-aligned and space-padded by default, unlike the
		/// numeric fields around them.
		/// </summary>
		[FieldFixedLength(8)]
		public String AvisoBancario;

		[FieldFixedLength(117)]
		private String ComplementoRegistro3;

		/// <summary>
		/// Only the record type (5) is fixed here. CodigoLote stays public and is set by the
		/// caller, so it can match the batch it closes, unlike the fixed 9999 of the file trailer.
		/// </summary>
		public TraillerLote()
		{
			TipoRegistro = 5;
		}
	}
}
