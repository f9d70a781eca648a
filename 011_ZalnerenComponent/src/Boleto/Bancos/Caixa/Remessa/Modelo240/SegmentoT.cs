/*
 * Describes one 240-column Segment T line of an outgoing file for FileHelpers' fixed-length
 * engine. The engine writes the fields in declaration order, each with the width and padding set
 * by its attributes. The widths add up to 240, so CodigoBanco fills columns 1-3 and
 * ComplementoRegistro11 closes the line at 224-240. Any change to a width shifts every later
 * column. The caller fills the public fields, and the constructor fixes the record type and the
 * segment letter.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
	[FixedLengthRecord] 
	public class SegmentoT : IModelo
	{ 
		/// <summary>
		/// Numeric fields marked Right with '0' are padded with zeros on the left to their width,
		/// so a CodigoLote of 1 is written as 0001.
		/// </summary>
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoBanco; 
		 
		[FieldFixedLength(4)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoLote; 
		 
		/// <summary>
		/// This field is private, so callers cannot change it, but FileHelpers still writes it at
		/// column 8.
		/// </summary>
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		private long TipoRegistro; 
		 
		[FieldFixedLength(5)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroRegistro; 
		 
		[FieldFixedLength(1)] 
		private string Segmento; 
		 
		/// <summary>
		/// Nothing assigns this one-digit filler, so it goes out as 0, the default of a long.
		/// </summary>
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		private long ComplementoRegistro; 
		 
		[FieldFixedLength(2)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoOcorrencia; 
		 
		[FieldFixedLength(5)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long Agencia; 
		 
		[FieldFixedLength(1)] 
		public string AgenciaDigito; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoConvenio; 
		 
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long ComplementoRegistro02; 
		 
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroBancoPagador; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long ComplementoRegistro03; 
		 
		[FieldFixedLength(3)] 
		public string ComplementoRegistro04; 
		 
		[FieldFixedLength(2)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long ModalidadeNossoNumero; 
		 
		/// <summary>
		/// NossoNumero spans columns 42-56 and its digit sits at column 57. Text fields without
		/// FieldAlign keep FileHelpers' default alignment.
		/// </summary>
		[FieldFixedLength(15)] 
		public string NossoNumero; 
		 
		[FieldFixedLength(1)] 
		public string DigitoNossoNumero; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoCarteira; 
		 
		[FieldFixedLength(11)] 
		public string NumeroDocumento; 
		 
		[FieldFixedLength(4)] 
		public string ComplementoRegistro05; 
		 
		[FieldFixedLength(8)] 
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")] 
		public DateTime DataVencimento; 
		 
		/// <summary>
		/// The amount goes through DecimalConverter into a 15-column zero-padded field. How
		/// decimals are rendered depends on that converter.
		/// </summary>
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorTitulo; 
		 
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		private long ComplementoRegistro06; 
		 
		[FieldFixedLength(5)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long AgenciaCobradora; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long DacAgenciaCobradora; 
		 
		[FieldFixedLength(25)] 
		public string IdentificacaoTituloEmpresa; 
		 
		[FieldFixedLength(2)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoMoeda; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoInscricao; 
		 
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroInscricao; 
		 
		[FieldFixedLength(40)] 
		public string NomePagador; 
		 
		[FieldFixedLength(10)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroContratoOperacao; 
		 
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorDespesaCobranca; 
		 
		[FieldFixedLength(10)] 
		public string IdentificacaoRegistroRejeitado; 
		 
		/// <summary>
		/// Nothing assigns this field, so the content of the last 17 columns is whatever
		/// FileHelpers writes for a null string.
		/// </summary>
		[FieldFixedLength(17)] 
		private string ComplementoRegistro11; 
		 
		/// <summary>
		/// Each new instance starts with record type 3 and segment letter T.
		/// </summary>
		public SegmentoT() 
		{ 
			this.TipoRegistro = 3; 
			this.Segmento = "T"; 
		} 
	} 
} 
