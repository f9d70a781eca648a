/*
 * Maps a 240-column line with bank, lot and sequence numbers, agency and account identity, and a
 * 20-character title identifier. It also carries the due date, the amount, the payer's
 * registration and name, a charge expense and a rejection identifier. The record-type digit,
 * segment letter and filler columns are private fields. Outside code cannot assign them; the
 * constructor sets type 3 and letter "T". FileHelpers still counts these private fields in the
 * layout, because it works with every instance field, public or private.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;


namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    [FixedLengthRecord]
	public class SegmentoT : IModelo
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

		/// <summary>
		/// Private filler still takes up its column, so removing it would shift every later field
		/// one place to the left.
		/// </summary>
		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long CodigoOcorrencia;
		
		[FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
		public long Agencia;

		[FieldFixedLength(1)]
		public string AgenciaDigito;

		[FieldFixedLength(12), FieldAlign(AlignMode.Right, '0')]
		public long ContaCorrente;

		[FieldFixedLength(1)]
		public string ContaCorrenteDigito;

		[FieldFixedLength(1)]
		public string AgenciaContaCorrenteDigito;
		
		[FieldFixedLength(20)]
		public string NossoNumero;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoCarteira;

		[FieldFixedLength(15)]
		public string NumeroDocumento;

		/// <summary>
		/// This field is parsed with DateConverter and the "ddMMyyyy" pattern into a non-nullable
		/// DateTime.
		/// </summary>
		[FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataVencimento;
		
		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorTitulo;

		/// <summary>
		/// Three private, zero-padded filler columns, 97 to 99, sit between the amount and the
		/// collecting agency.
		/// </summary>
		[FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro1;

		[FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
		public long AgenciaCobradora;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long DacAgenciaCobradora;

		[FieldFixedLength(25)]
		public string IdentificacaoTituloEmpresa;

		[FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
		public long CodigoMoeda;

		[FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
		public long CodigoInscricao;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
		public long NumeroInscricao;

		[FieldFixedLength(40)]
		public string NomePagador;

		[FieldFixedLength(10), FieldAlign(AlignMode.Right, '0')]
		public long NumeroContratoOperacao;

		[FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDespesaCobranca;
		
		/// <summary>
		/// Ten characters of text fill columns 214 to 223, followed by 17 private filler columns
		/// that end the line at 240.
		/// </summary>
		[FieldFixedLength(10)]
		public string IdentificacaoRegistroRejeitado;

		[FieldFixedLength(17)]
		private string ComplementoRegistro11;

		public SegmentoT()
		{
			this.TipoRegistro = 3L;
			this.Segmento = "T";
		}
	}
}
