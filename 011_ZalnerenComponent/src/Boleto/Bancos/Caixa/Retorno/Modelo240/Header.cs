/*
 * Maps the 240-column header of an incoming file onto fields that FileHelpers fills from the line
 * in declaration order. Nothing is preset, so every value, TipoRegistro included, comes from the
 * line. The registration data sits at 18-32, branch and digit at 53-58 and the two names at
 * 73-132. The generation date is at 144-151, the sequence at 158-163 and the layout at 164-166.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240
{
	[FixedLengthRecord] 
	public class Header : IModelo
	{ 
		/// <summary>
		/// CodigoBanco is an int here, while the other records use long, and three digits fit
		/// either type.
		/// </summary>
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public int CodigoBanco; 
		 
		[FieldFixedLength(4)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoLote; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long TipoRegistro; 
		 
		[FieldFixedLength(9)] 
		public string CampoReservado01; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoInscricao; 
		 
		[FieldFixedLength(14)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroInscricao; 
		 
		[FieldFixedLength(20)] 
		public string CampoReservado02; 
		 
		[FieldFixedLength(5)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long AgenciaCodigo; 
		 
		[FieldFixedLength(1)] 
		public string AgenciaDigito; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoBeneficiario; 
		 
		[FieldFixedLength(8)] 
		public string CampoReservado03; 
		 
		[FieldFixedLength(30)] 
		public string NomeEmpresa; 
		 
		[FieldFixedLength(30)] 
		public string NomeBanco; 
		 
		[FieldFixedLength(10)] 
		public string CampoReservado04; 
		 
		[FieldFixedLength(1)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CodigoRemessaRetorno; 
		 
		/// <summary>
		/// This date uses FileHelpers' built-in date converter with ddMMyyyy rather than the
		/// DateConverter type the segments use. The eight digits are read as day, month and then a
		/// four-digit year.
		/// </summary>
		[FieldFixedLength(8)] 
		[FieldConverter(ConverterKind.Date, "ddMMyyyy")] 
		public DateTime DataGeracao; 
		 
		[FieldFixedLength(6)] 
		public string CampoReservado4; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long NumeroSeqArqRetorno; 
		 
		[FieldFixedLength(3)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long LayoutArquivo; 
		 
		[FieldFixedLength(74)] 
		public string CampoReservado5; 
	} 
} 
