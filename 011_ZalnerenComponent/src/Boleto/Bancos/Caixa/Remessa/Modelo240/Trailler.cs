/*
 * Defines the 240-column file trailer for FileHelpers. It holds the bank code, lot 9999, type 9, a
 * 9-column reserve, three 6-digit zero-padded counters and a 205-column reserve. The caller sets
 * the bank code and the counters.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
	[FixedLengthRecord] 
	public class Trailler : IModelo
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
		 
		[FieldFixedLength(9)] 
		public string CampoReservado04; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long QuantidadeTotalLote; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long QuantidadeTotalRegistro; 
		 
		[FieldFixedLength(6)] 
		[FieldAlign(AlignMode.Right, '0')] 
		public long CampoReservado07; 
		 
		[FieldFixedLength(205)] 
		public string CampoReservado08; 
		 
		/// <summary>
		/// Lot 9999 and type 9 are preset, so a new trailer only needs its bank code and counters.
		/// </summary>
		public Trailler() 
		{ 
			this.CodigoLote = 9999; 
			this.TipoRegistro = 9; 
		} 
	} 
} 
