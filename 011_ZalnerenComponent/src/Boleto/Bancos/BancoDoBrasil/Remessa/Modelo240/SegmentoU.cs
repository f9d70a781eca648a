using System;
using Zalneren.Component.Boleto.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
	/// <summary>
	/// Layout 240 - Segmento U Retorno
	/// </summary>
	[FixedLengthRecord()]
	public class SegmentoU: IModelo
	{
		//posição de    a CONTEÚDO NOME CAMPO HISTÓRIA
		//Obrigatório B. 9(03) 001 – 003 Código do banco do Vendedor na compensação
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long CodigoBanco;
		//Obrigatório B. 9(04) 004 – 007
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(4)]
		public long CodigoLote;
		//Obrigatório B. 9(01) 008 – 008 Fixo 003 Registro detalhe
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		private long TipoRegistro;
		//Obrigatório B. 9(05) 009 – 013 Número    seqüencial         do   Segmento
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long NumeroRegistro;
		//Obrigatório B. X(01) 014 – 014 Fixo “U” Código Segmento U
		[FieldFixedLength(1)]
		private string Segmento;
		//Obrigatório B. 9(01) 015 – 015 Brancos Uso Exclusivo do FEBRABAN/CNAB
		[FieldFixedLength(1)]
		private string ComplementoRegistro1;
		//Obrigatório B. 9(02) 016 – 017 Tabela 11 Código de movimento retorno
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long CodigoOcorrencia;
		//Condicionado B. 9(13)v99 018 – 032 
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal JurosMulta;
		//Condicionado B. 9(13)v99 033 – 047 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto;
		//Condicionado B. 9(13)v99 048 – 062 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorAbatimento;
		//Condicionado B. 9(13)v99 063 – 077 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorIof;
		//Condicionado B. 9(13)v99 078 – 092 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorPagoPagador;
		//Condicionado B. 9(13)v99 093 – 107 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorLiquidoCreditado;
		//Condicionado B. 9(13)v99 108 – 122 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorOutrasDespesas;
		//Condicionado B. 9(13)v99 123 – 137 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorOutrosCreditos;
		//Condicionado A. X(08) 138 – 145
		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataOcorrencia;
		//Condicionado A. X(08) 146 – 153 Uso Exclusivo BB
		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataCredito;
		//Condicionado B. 9(04) 154 – 157 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(4)]
		public long CodigoOcorrenciaPagador;
		//Condicionado A. X(08) 158 – 165 Uso Exclusivo BB
		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataOcorrenciaPagador;
		//Condicionado B. 9(13)v99 166 – 180 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorOcorrenciaPagador;
		//Condicionado B. 9(13)v99 181 – 210 Uso Exclusivo BB
		[FieldFixedLength(30)]
		public string ComplementoOcorrencia;
		//Condicionado B. 9(03) 211 – 213 Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long CodBancoCorrespondente;
		//Condicionado B. X(20) 214 – 233 Uso Exclusivo BB
		[FieldFixedLength(20)]
		public string NossoNumeroBancoCorrespondente;
		//Obrigatório B. X(07) 234 – 240
		[FieldFixedLength(7)]
		private string ComplementoRegistro2;

		/// <summary>
		/// Presets the fixed parts of a U return line. The private type and segment fields are
		/// still part of the 240-column layout, so they can be set only here or by parsing.
		/// </summary>
		public SegmentoU()
		{
			// Detail record type 3 in column 8, the same as the T line this one accompanies.
			TipoRegistro = 3;
			// Letter U in column 14. The amount fields in this segment use 13 integer and 2
			// implied decimal digits per the layout. For example, 000000000012345 stands for
			// 123.45.
			Segmento = "U";
		}
	}
}
