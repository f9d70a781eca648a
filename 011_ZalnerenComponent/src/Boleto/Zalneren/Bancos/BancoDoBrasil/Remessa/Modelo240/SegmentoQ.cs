/*
 * Describes a second 240-column fixed-width line for the FileHelpers engine. It holds a name and
 * an address split into street, district, city and state. It also holds a postal code in two
 * numeric parts and a second party's registration and name. The constructor fixes the record-type
 * digit to 3 and the segment letter to "Q", so callers only fill the content fields.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    [FixedLengthRecord]
	public class SegmentoQ : IModelo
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
		public string CampoReservado06;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long CodigoOcorrencia;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoInscricao;

		/// <summary>
		/// Registration numbers are longs right-aligned in 15 zero-padded columns. A shorter number
		/// gains leading zeros, and no punctuation survives.
		/// </summary>
		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
		public long NumeroInscricao;

		[FieldFixedLength(40)]
		public string Nome;

		[FieldFixedLength(40)]
		public string Logradouro;

		[FieldFixedLength(15)]
		public string Bairro;

		/// <summary>
		/// The postal code is split into five digits here and three in SufixoCep, both zero-padded,
		/// so a value of 1310 is written as "01310".
		/// </summary>
		[FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
		public long Cep;

		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		public long SufixoCep;

		[FieldFixedLength(15)]
		public string Cidade;

		[FieldFixedLength(2)]
		public string Uf;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoInscricaoAvalista;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
		public long NumeroInscricaoAvalista;

		[FieldFixedLength(40)]
		public string NomeAvalista;

		/// <summary>
		/// Though reserved, this field is numeric, so its default 0 is written as "000".
		/// </summary>
		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		public long CampoReservado20;

		[FieldFixedLength(20)]
		public string CampoReservado21;

		[FieldFixedLength(8)]
		public string CampoReservado23;

		public SegmentoQ()
		{
			this.TipoRegistro = 3L;
			this.Segmento = "Q";
		}
	}
}
