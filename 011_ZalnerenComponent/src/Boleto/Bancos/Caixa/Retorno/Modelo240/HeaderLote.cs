/*
 * Maps the 240-column lot header of an incoming file for FileHelpers, which reads it in
 * declaration order with no preset values. The first 17 columns carry the bank, lot, type,
 * operation, service and layout codes. Registration data fills 18-33, and beneficiary and branch
 * codes run up to column 72. Then come the company name at 73-102 and an 80-column message at
 * 103-182. The sequence number and two dates fill 183-206.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240
{
	[FixedLengthRecord] 
	public class HeaderLote : IModelo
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
		 
		[FieldFixedLength(1)] 
		public string Operacao; 
		 
		[FieldFixedLength(2)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoServico; 
		 
		[FieldFixedLength(2)] 
		public string CampoReservado01; 
		 
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long LayoutLote; 
		 
		[FieldFixedLength(1)] 
		public string CampoReservado03; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoInscricao; 
		 
		/// <summary>
		/// NumeroInscricao takes 15 columns here, against 14 in Header.
		/// </summary>
		[FieldFixedLength(15)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroInscricao; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoBeneficiario; 
		 
		/// <summary>
		/// This reserve is declared as a zero-padded long, so its 14 columns are parsed as a number
		/// instead of kept as text.
		/// </summary>
		[FieldFixedLength(14)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CampoReservado04; 
		 
		[FieldFixedLength(5)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long AgenciaCodigo; 
		 
		[FieldFixedLength(1)] 
		public string AgenciaDigito; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoConvenioBanco; 
		 
		[FieldFixedLength(7)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoModeloPersonalizado; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long ComplementoRegistro4; 
		 
		[FieldFixedLength(30)] 
		public string NomeEmpresa; 
		 
		[FieldFixedLength(80)] 
		public string Mensagem; 
		 
		[FieldFixedLength(8)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroSequencialArqRetorno; 
		 
		[FieldFixedLength(8)] 
		[FieldConverter(ConverterKind.Date, "ddMMyyyy")] 
		public DateTime DataGravacao; 
		 
		/// <summary>
		/// Unlike DataGravacao, this date stays raw text, so its eight columns are read without any
		/// conversion.
		/// </summary>
		[FieldFixedLength(8)] 
		public string DataCredito; 
		 
		[FieldFixedLength(33)] 
		public string CampoReservado06; 
	} 
} 
