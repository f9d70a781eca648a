/*
 * Describes the T segment of a fixed-width record for FileHelpers. Each field's FieldFixedLength
 * gives its width, and the widths add up to exactly 240. Fields are laid out in declaration order,
 * private filler fields included, so reordering, adding or resizing any field shifts every later
 * column. The constructor fixes the record type and the segment letter.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo240
{
	/// <summary>
	/// ExactLength makes FileHelpers reject a line whose length differs from the 240-character
	/// total, so any width change must be balanced by another field.
	/// </summary>
	[FixedLengthRecord(FixedMode.ExactLength)]
	public class SegmentoT : IModelo
	{
		[FieldFixedLength(3)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoBanco;

		/// <summary>
		/// Right alignment with '0' left-pads numbers, so CodigoLote 1 is written as "0001" in its
		/// four columns.
		/// </summary>
		[FieldFixedLength(4)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoLote;

		/// <summary>
		/// This field is private but still mapped, and its value comes from the constructor.
		/// </summary>
		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		private long TipoRegistro;

		[FieldFixedLength(5)]
		[FieldAlign(AlignMode.Right, '0')]
		public long NumeroRegistro;

		[FieldFixedLength(1)]
		private String Segmento;

		/// <summary>
		/// Text fields without FieldAlign use FileHelpers' default left alignment, padded with
		/// spaces.
		/// </summary>
		[FieldFixedLength(1)]
		public String BoletoDda;

		[FieldFixedLength(2)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoOcorrencia;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro1;

		[FieldFixedLength(4)]
		[FieldAlign(AlignMode.Right, '0')]
		public long Agencia;

		[FieldFixedLength(8)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro2;

		[FieldFixedLength(5)]
		[FieldAlign(AlignMode.Right, '0')]
		public long Conta;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro3;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		public long DocConta;

		[FieldFixedLength(3)]
		[FieldAlign(AlignMode.Right, '0')]
		public long Carteira;

		[FieldFixedLength(8)]
		[FieldAlign(AlignMode.Right, '0')]
		public long NossoNumero;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		public long DocNossoNumero;

		/// <summary>
		/// The Complemento fields are filler columns that keep later fields at their offsets, so
		/// removing one moves everything after it.
		/// </summary>
		[FieldFixedLength(8)]
		private String ComplementoRegistro4;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro5;

		[FieldFixedLength(10)]
		public String SeuNumero;

		[FieldFixedLength(5)]
		private String ComplementoRegistro6;

		/// <summary>
		/// The format string ddMMyyyy passed to DateConverter fills the eight columns with two
		/// digits for the day, two for the month and four for the year.
		/// </summary>
		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataVencimento;

		/// <summary>
		/// Decimal conversion is left to DecimalConverter with no format argument, so how the 15
		/// digits relate to decimal places depends on that converter.
		/// </summary>
		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorTitulo;

		[FieldFixedLength(3)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro7;

		[FieldFixedLength(5)]
		[FieldAlign(AlignMode.Right, '0')]
		public long AgenciaCobradora;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		public long DacAgenciaCobradora;

		[FieldFixedLength(25)]
		public String IdentificacaoTituloEmpresa;

		[FieldFixedLength(2)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro8;

		[FieldFixedLength(1)]
		[FieldAlign(AlignMode.Right, '0')]
		public long CodigoInscricao;

		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		public long NumeroInscricao;

		[FieldFixedLength(30)]
		public String NomePagador;

		[FieldFixedLength(10)]
		private String ComplementoRegistro9;

		[FieldFixedLength(10)]
		[FieldAlign(AlignMode.Right, '0')]
		private long ComplementoRegistro10;

		[FieldFixedLength(15)]
		[FieldAlign(AlignMode.Right, '0')]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDespesaCobranca;

		[FieldFixedLength(8)]
		[FieldAlign(AlignMode.Right, '0')]
		public long IdentificacaoRegistroRejeitado;

		[FieldFixedLength(2)]
		public string CodigoLiquidacao;

		[FieldFixedLength(17)]
		private String ComplementoRegistro11;

		/// <summary>
		/// TipoRegistro 3 and Segmento "T" are set here because both fields are private, and they
		/// are the record type and segment letter written for every instance built in code.
		/// </summary>
		public SegmentoT()
		{
			TipoRegistro = 3;
			Segmento = "T";
		}
	}
}
