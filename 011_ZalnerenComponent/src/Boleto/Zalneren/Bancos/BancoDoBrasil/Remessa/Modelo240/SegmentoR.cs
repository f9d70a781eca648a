/*
 * Maps a 240-column line that carries a second and a third discount set, a penalty set, two
 * 40-character message lines and reserved filler. Each set is a code, an eight-character date
 * string and an amount. The constructor presets the record-type digit to 3 and the segment letter
 * to "R".
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;


namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    [FixedLengthRecord]
	public class SegmentoR : IModelo
	{
		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		public long CodigoBanco;

		[FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
		public long CodigoLote;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long TipoRegistro;

		[FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
		public long NumeroRegistro;

		[FieldFixedLength(1)]
		public string Segmento;

		[FieldFixedLength(1)]
		public string CampoReservado01;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long CodigoMovimentoRemessa;

		/// <summary>
		/// All three groups follow the same code, date, value layout. Their dates are plain
		/// strings, so callers pass eight characters already formatted.
		/// </summary>
		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoDoDesconto2;

		[FieldFixedLength(8)]
		public string DataDesconto2;

		/// <summary>
		/// Each amount goes through DecimalConverter and fills 15 zero-padded columns.
		/// </summary>
		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto2;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoDoDesconto3;

		[FieldFixedLength(8)]
		public string DataDesconto3;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto3;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoDaMulta;

		[FieldFixedLength(8)]
		public string DataMulta;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorMulta;

		[FieldFixedLength(10)]
		public string CampoReservado02;

		/// <summary>
		/// Mensagem03 occupies columns 100 to 139 and Mensagem04 occupies columns 140 to 179.
		/// </summary>
		[FieldFixedLength(40)]
		public string Mensagem03;

		[FieldFixedLength(40)]
		public string Mensagem04;

		[FieldFixedLength(20)]
		public string CampoReservado03;

		/// <summary>
		/// This reserved field is numeric, so left at 0 it is written as 32 zero characters.
		/// </summary>
		[FieldFixedLength(32), FieldAlign(AlignMode.Right, '0')]
		public long CampoReservado04;

		[FieldFixedLength(9)]
		public string CampoReservado05;

		public SegmentoR()
		{
			this.TipoRegistro = 3L;
			this.Segmento = "R";
		}
	}
}
