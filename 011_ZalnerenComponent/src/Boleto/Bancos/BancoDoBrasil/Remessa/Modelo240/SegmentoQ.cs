using Zalneren.Component.Boleto.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
	/// <summary>
	/// Layout 240 - Segmento Q Retorno
	/// </summary>
	[FixedLengthRecord()]
	public class SegmentoQ: IModelo
	{
		//Obrigatório B. 9(03) 001 – 003 Fixo 023 Código do banco do Vendedor na compensação
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long CodigoBanco;
		//Obrigatório B. 9(04) 004 – 007 Controle 0001 Lote de serviço
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(4)]
		public long CodigoLote;
		//Obrigatório B. 9(01) 008 – 008 Fixo 003 Tipo de registro
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long TipoRegistro;
		//Obrigatório B. 9(05) 009 – 013
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long NumeroRegistro;
		//Obrigatório B. X(01) 014 – 014 Fixo “Q”
		[FieldFixedLength(1)]
		public string Segmento;
		//Opcional B. X(01) 015 – 015 Brancos Uso Exclusivo FEBRABAN/CNAB
		[FieldFixedLength(1)]
		public string CampoReservado06;
		//Obrigatório B. 9(02) 016 – 017 Tabela 11 Códigos de Movimento Retorno. 
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long CodigoOcorrencia;							
		//Obrigatório B. 9(01) 018 – 018 Tabela 25 Códigos de inscrição do sacado
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoInscricao;
		//Obrigatório B. 9(15) 019 – 033 Tabela 25 Número de inscrição do sacado
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		public long NumeroInscricao;
		//Obrigatório B. X(40) 034 – 073 Tabela 25 Nome do sacado
		[FieldFixedLength(40)]
		public string Nome;
		//Obrigatório B. X(40) 074 – 113 Tabela 25 Logradouro
		[FieldFixedLength(40)]
		public string Logradouro;
		//Obrigatório B. X(15) 114 – 128 Tabela 25 Bairro
		[FieldFixedLength(15)]
		public string Bairro;
		//Opcional B. 9(05) 129 – 133 Livre CEP
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long Cep;
		//Opcional B. 9(03) 134 – 136 Livre Sufixo do CEP
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long SufixoCep;
		//Obrigatório B. X(15) 137 – 151 Tabela 25 Cidade
		[FieldFixedLength(15)]
		public string Cidade;
		//Obrigatório B. X(02) 152 – 153 Tabela 25 Estado
		[FieldFixedLength(2)]
		public string Uf;
		//Obrigatório B. 9(01) 154 – 154 Tabela 24 Código de  inscrição do Sacador/Avalista
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoInscricaoAvalista;
		//Obrigatório B. 9(15) 155 – 169 Tabela 24 Número de inscrição do Sacador/Avalista
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		public long NumeroInscricaoAvalista;
		//Obrigatório B. X(40) 170 – 209 Tabela 24 Nome do   Sacador/Avalista                Ok
		[FieldFixedLength(40)]
		public string NomeAvalista;
		//Obrigatório B. 9(03) 210 – 212 Livre Código do Bco Corresp Na compensação
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long CampoReservado20;
		//Obrigatório B. X(20) 213 – 232 Livre Nosso Número Bco Corresp\ ou Nosso Número Sac avalista
		[FieldFixedLength(20)]
		public string CampoReservado21;
		//Obrigatório B. X(08) 233 – 240 Livre
		[FieldFixedLength(8)]
		public string CampoReservado23;

		/// <summary>
		/// Presets the fixed parts of a Q detail line so that a record built in code is written
		/// with the right type and segment letter without the caller setting them.
		/// </summary>
		public SegmentoQ()
		{
			// Record type 3 marks a detail line, as opposed to a header or trailer. It is the same
			// value the P, R, T and U segments carry in column 8.
			TipoRegistro = 3;
			// The segment letter in column 14 is what tells a reader which of the detail layouts a
			// type-3 line follows. It must stay one character to fit the one-column field.
			Segmento = "Q";
		}
	}
}
