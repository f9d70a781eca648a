using Zalneren.Component.Boleto.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
	/// <summary>
	/// Layout 240 - Segmento R
	/// </summary>
	[FixedLengthRecord()]
	public class SegmentoR: IModelo
	{
		//Obrigatório B. 9(03) 001 – 003 Fixo 023 Código do banco do Vendedor na compensação
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long CodigoBanco;
		//Obrigatório B. 9(04) 004 – 007 Fixo 0001 Lote de serviço
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(4)]
		public long CodigoLote;
		//Obrigatório B. 9(01) 008 – 008 Fixo 003 Tipo de registro
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long TipoRegistro;
		//Obrigatório B. 9(05) 009 – 013 Seqüência Segmento R
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long NumeroRegistro;
		//Obrigatório B. X(01) 014 – 014 Fixo “R”
		[FieldFixedLength(1)]
		public string Segmento;
		//Opcional B. X(01) 015 – 015 Brancos Uso Exclusivo FEBRABAN/CNAB
		[FieldFixedLength(1)]
		public string CampoReservado01;
		//Obrigatório B. 9(02) 016 – 017 Códigos de Movimento
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long CodigoMovimentoRemessa;
		//Condicionado/ Opcional B. 9(01) 018 Tabela 9 Código do 2° Desconto
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoDoDesconto2;
		//Condicionado/ Opcional A. X(08) 019 – 026 Data do 2° Desconto
		[FieldFixedLength(8)]
		public string DataDesconto2;
		//Condicionado/ Opcional B. 9(13)V99 027 – 041 Valor Percentual a ser conc.
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto2;
		//Condicionado/ Opcional B. 9(01) 042 Tabela 9 Código do 3° Desconto
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoDoDesconto3;
		//Condicionado/ Opcional A. X(08) 043 – 050 Data do 3° Desconto
		[FieldFixedLength(8)]
		public string DataDesconto3;
		//Condicionado/ Opcional B. 9(13)V99 051 – 065 Valor Percentual a ser conc.
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto3;
		//Condicionado/ Opcional B. 9(01) 066 Tabela 8 Código da Multa
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoDaMulta;
		//Condicionado/ Opcional A. X(08) 067 – 074 Data da Multa
		[FieldFixedLength(8)]
		public string DataMulta;
		//Condicionado/ Opcional B. 9(13)V99 075 – 089 Valor/Percentual a ser    Aplicado
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorMulta;
		//Obrigatório B. X(10) 090 – 099 Livre “Nosso  Número”   a   ser atribuído\ Nosso Núm a ser atrib ao pag   \ debitado na C\C
		[FieldFixedLength(10)]
		public string CampoReservado02;
		//Opcional B. X(40) 100 – 139 Tabela 14 Informação Ao Sacado (SE CNAB 090 DEVE SER BRANCO! Sendo assim o campo recebe 010 espaços em branco)
		[FieldFixedLength(40)]
		public string Mensagem03;
		//Opcional B. X(40) 140 – 179 Livre Informação Ao Sacado
		[FieldFixedLength(40)]
		public string Mensagem04;
		//Obrigatório B. X(20) 180 – 199 Livre Uso Exclusivo BB
		[FieldFixedLength(20)]
		public string CampoReservado03;
		//Obrigatório B. 9(32) 200 – 231 Livre Uso Exclusivo BB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(32)]
		public long CampoReservado04;
		//Obrigatório B. 999999999 232 – 240 Brancos Uso Exclusivo FEBRABAN/CNAB
		[FieldFixedLength(9)]
		public string CampoReservado05;

		/// <summary>
		/// Presets the fixed parts of an R detail line. This segment carries the second and third
		/// discounts and the fine that do not fit in segment P.
		/// </summary>
		public SegmentoR()
		{
			// Type 3 again marks a detail line. The batch and sequence numbers in columns 4–13 are
			// not preset and must be assigned for each line written.
			TipoRegistro = 3;
			// Letter R in column 14 tells a reader which layout this detail line follows. The
			// code, date and value triplets that come after it are only meaningful when their code
			// is non-zero, per the layout's Condicionado marking.
			Segmento = "R";
		}
	}
}
