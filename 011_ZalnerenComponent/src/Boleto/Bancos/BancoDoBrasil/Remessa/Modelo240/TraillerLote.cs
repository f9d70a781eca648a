using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
	/// <summary>
	/// Layout 240
	/// </summary>
	[FixedLengthRecord()]
	public class TraillerLote: IModelo
	{
		//Obrigatório B. 9(03) 001 – 003 Código do Banco Código do Banco na Compensação
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(3)]
		public long CodigoBanco;
		//Obrigatório B. 9(04) 004 – 007 9999 Lote de serviço 
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(4)]
		public long CodigoLote;
		//Obrigatório B. 9(01) 008 – 008 Tipo de Registro
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(1)]
		public long TipoRegistro;
		//Obrigatório B. 9(09) 009 – 017 000000000 Uso Exclusivo FEBRABAN/CNAB
		[FieldFixedLength(9)]
		public string CampoReservado04;
		//Obrigatório B. 9(06) 018 – 023 Contador Quantidade de registros no lote
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(6)]
		public long QuantidadeRegistroLote;
		//Obrigatório B. 9(06) 024 – 029 Contador Quantidade de cobranças simples 	
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(6)]
		public long QuantidadeCobrancaSimples;
		//Obrigatório B. 9(11)v99 030 – 046 Totalizador Valor total das cobranças simples
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(17)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorCobrancaSimples;
		//Obrigatório B. 9(06) 047 – 052 Contador Quantidade de cobranças vinculadas
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(6)]
		public long QuantidadeCobrancaVinculada;
		//Obrigatório B. 9(11)v99 053 – 069 Totalizador Valor total das cobranças vinculadas
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(17)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorCobrancaVinculada;
		//Obrigatório B. 9(06) 070 – 075 Contador Quantidade de cobranças caucionadas
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(6)]
		public long QuantidadeCobrancaCaucionada;
		//Obrigatório B. 9(11)v99 076 – 092 Totalizador Valor total cobranças caucionadas	
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(17)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorCobrancaCaucionada;
		//Obrigatório B. 9(06) 093 – 098 Contador Quantidade de cobranças descontadas
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(6)]
		public long QuantidadeCobrancaDescontada;
		//Obrigatório B. 9(11)v99 099 – 115 Totalizador Valor total cobranças descontadas
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(17)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorCobrancaDescontada;
		//Obrigatório B. 9(08) 116 – 123 00000000 Aviso de Lançamento
		[FieldFixedLength(8)]
		public string AvisoBancario;
		//Obrigatório B. X(117) 124 – 240 Brancos Uso Exclusivo FEBRABAN/CNAB
		[FieldFixedLength(117)]
		public string CampoReservado15;

		/// <summary>
		/// Batch trailer that closes one batch of detail lines. It repeats the bank code and batch
		/// number of the lines it closes and holds per-portfolio counts and 13-digit totals with 2
		/// implied decimals. For example, 00000000000012345 in a 17-column value field stands for
		/// 123.45.
		/// </summary>
		public TraillerLote()
		{
			// Record type 5 marks a batch trailer. CodigoLote is not preset, so it must be given
			// the number of the batch being closed, unlike the file trailer's fixed 9999.
			TipoRegistro = 5;
		}
	}
}
