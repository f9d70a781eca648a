/*
 * Maps a 240-column Segment T line of an incoming file for FileHelpers. The column boundaries
 * match the outgoing Segment T, but most codes are strings, so they are read as text. Amounts
 * still go through DecimalConverter and the due date through DateConverter. The outgoing record
 * has one 10-column field at 214-223, and this one splits it into five 2-column codes. The
 * constructor presets type 3 and letter T, but each parsed line supplies its own values.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240
{
	[FixedLengthRecord] 
	public class SegmentoT : IModelo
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
		 
		[FieldFixedLength(5)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroRegistro; 
		 
		[FieldFixedLength(1)] 
		public string Segmento; 
		 
		[FieldFixedLength(1)] 
		public string ComplementoRegistro; 
		 
		/// <summary>
		/// CodigoOcorrencia is text here, while the outgoing record writes it as a zero-padded
		/// number, so a leading zero such as 06 is kept as read.
		/// </summary>
		[FieldFixedLength(2)] 
		public string CodigoOcorrencia; 
		 
		[FieldFixedLength(5)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long AgenciaBeneficiario; 
		 
		[FieldFixedLength(1)] 
		public string AgenciaBeneficiarioDigito; 
		 
		[FieldFixedLength(6)] 
		public string CodigoConvenio; 
		 
		[FieldFixedLength(3)] 
		public string ComplementoRegistro03; 
		 
		[FieldFixedLength(3)] 
		public string BancoNumero; 
		 
		[FieldFixedLength(4)] 
		public string ComplementoRegistro04; 
		 
		[FieldFixedLength(2)] 
		public string Modalidade; 
		 
		[FieldFixedLength(15)] 
		public string NossoNumero; 
		 
		[FieldFixedLength(1)] 
		public string NossoNumeroDigito; 
		 
		[FieldFixedLength(1)] 
		public string CodigoCarteira; 
		 
		[FieldFixedLength(11)] 
		public string NumeroDocumento; 
		 
		[FieldFixedLength(4)] 
		public string ComplementoRegistro05; 
		 
		/// <summary>
		/// This date is nullable, unlike the outgoing DateTime, so it can hold a missing due date.
		/// What blank columns produce depends on DateConverter.
		/// </summary>
		[FieldFixedLength(8)] 
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")] 
		public DateTime? DataVencimento; 
		 
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorTitulo; 
		 
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroBancoCobrador; 
		 
		[FieldFixedLength(5)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long AgenciaBancoCobradora; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long DigitoAgenciaCobradora; 
		 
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
		public string ComplementoRegistro06; 
		 
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		[FieldConverter(typeof(DecimalConverter))] 
		public decimal ValorDespesaCobranca; 
		 
		/// <summary>
		/// Five 2-column codes cover columns 214-223.
		/// </summary>
		[FieldFixedLength(2)] 
		public string IdentificacaoRegistroRejeitado1; 
		 
		[FieldFixedLength(2)] 
		public string IdentificacaoRegistroRejeitado2; 
		 
		[FieldFixedLength(2)] 
		public string IdentificacaoRegistroRejeitado3; 
		 
		[FieldFixedLength(2)] 
		public string IdentificacaoRegistroRejeitado4; 
		 
		[FieldFixedLength(2)] 
		public string IdentificacaoRegistroRejeitado5; 
		 
		/// <summary>
		/// No code here sets this field, and it only receives the last 17 columns when a line is
		/// read.
		/// </summary>
		[FieldFixedLength(17)] 
		private string ComplementoRegistro11; 
		 
		public SegmentoT() 
		{ 
			this.TipoRegistro = 3; 
			this.Segmento = "T"; 
		} 
	} 
} 
