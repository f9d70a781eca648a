/*
 * A 240-column closing line. Its constructor presets ControleLote to 9999 and ControleRegistro to
 * 9, leaving the lot and record totals for the caller to fill. Most of the width, 205 columns, is
 * a reserved string.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    [FixedLengthRecord]
	public class Trailler : IModelo
	{
		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		public long ControleBanco;

		[FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
		public long ControleLote;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long ControleRegistro;
		
		[FieldFixedLength(9)]
		public string CampoReservado04;

		/// <summary>
		/// Totals are six zero-padded digits, so 3 lots is written as "000003".
		/// </summary>
		[FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
		public long TotaisQuantidadeLotes;

		[FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
		public long TotaisQuantidadeRegistro;

		[FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
		public long CampoReservado07;

		[FieldFixedLength(205)]
		public string CampoReservado08;

		public Trailler()
		{
			this.ControleLote = 9999L;
			this.ControleRegistro = 9L;
		}
	}
}
