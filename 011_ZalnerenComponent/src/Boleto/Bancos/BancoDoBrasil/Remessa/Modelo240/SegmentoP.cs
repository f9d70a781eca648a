using System;
using Zalneren.Component.Boleto.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
	/// <summary>
	/// Layout 240 - Segmento P Retorno do Banco do Brasil - Versão 9
	/// </summary>
	[FixedLengthRecord()]
	public class SegmentoP: IModelo
	{
		//Obrigatório B. 9(03) 001 – 003 Código Fixo 001 Código do banco na compensação
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long ControleBanco;
		//Obrigatório B. 9(04) 004 – 007 Controle 0001 Lote de Serviço
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(4)]
		public long ControleLote;
		//Obrigatório B. 9(01) 008 – 008 Fixo 003 Tipo de Registro
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long ControleRegistro;
		//Obrigatório B. 9(05) 009 – 013 Controle Indica o número de registros Segmento P.  Número seqüencial
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long ServicoNumeroRegistro;
		//Obrigatório B. X(01) 014 – 014 Fixo “P” Código do Segmento do registro detalhe
		[FieldFixedLength(1)]
		public string ServicoSegmento;
		//Opcional B. X(01) 015 – 015 Brancos Uso Exclusivo FEBRABAN/CNAB
		[FieldFixedLength(1)]
		public string CampoReservado06;						
		//Obrigatório B. 9(02) 016 – 017 Tabela 11 Código de Movimento Retorno. Serão admitidos os códigos abaixo, contidos na Tabela 11
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long ServicoCodigoMovimento;
		//Obrigatório B. 9(05) 018 – 022 Livre Número da Ag \ Conta Cobradora
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long ContaCorrenteAgenciaCodigo;	
		//Obrigatório B. X(01) 023 – 023 Livre Dígito verificador da Ag \ Conta Cobradora
		[FieldFixedLength(1)]
		public string ContaCorrenteAgenciaDigito;
		//Obrigatório B. 9(12) 024 – 035 Livre Número da conta do Cobrador vide sistematística
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(12)]
		public long ContaCorrenteContaNumero;
		//Obrigatório B. X(01) 036 – 036 Livre Dígito   verificador   da   conta do Cobrador
		[FieldFixedLength(1)]
		public string ContaCorrenteContaDigito;
		//Obrigatório B. X(01) 037 – 037 Livre Dígito   verificador   da Ag \ Conta
		[FieldFixedLength(1)]
		public string ContaCorrenteContaAgenciaDigito;
		//Obrigatório B. X(20) 038 – 057 Livre “Nosso Número" vide "Sistematização"
		[FieldFixedLength(20)]
		public string NossoNumero;
		//Obrigatório B. 9(01) 058 – 058 Tabela 3 Código da Carteira 
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoCarteira;
		//Obrigatório B. 9(01) 059 – 059 Tabela 5 Código da Forma de    Cadastr. do Título no Banco 
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long FormaCadastramentoTitulo;
		//Obrigatório B. 9(01) 060 – 060 Tabela 6 Tipo de documento
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long TipoDeDocumento;
		//Opcional B. 9(01) 061 – 061 Tabela 7 Identificação da Emissão do Carnê
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(1)]
		public long IdentificacaoEmissaoBoleto;
		//Opcional B. 9(01) 062 – 062 Tabela 8 Identificação da   Distribuição de boleto
		[FieldAlign(AlignMode.Right, '0')]
		[FieldFixedLength(1)]
		public long IdentificacaoDaDistribuicao;
		//Opcional B. X(15) 063 – 077 Livre Seu número
		[FieldFixedLength(15)]
		public string NumeroDocumento;
		//Obrigatório A. X(08) 078 – 085 Livre Data de vencimento do título
		[FieldFixedLength(8)]
		[FieldConverter(ConverterKind.Date, "ddMMyyyy")]
		public DateTime Vencimento;
		//Obrigatório B. 9(13)v99 086 – 100 Livre Valor Nominal do título
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorTitulo;
		//Obrigatório B. 9(05) 101 – 105 Livre Prefixo da Agência encarregada da cobrança
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long AgenciaCobradora;
		//Obrigatório B. 9(01) 106 – 106 Livre Dígito   verificador   da   Agência
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long DacAgenciaCobradora;
		//Obrigatório B. 9(02) 107 – 108 Tabela 1 Espécie do título
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long EspecieTitulo;		
		//Obrigatório B. X(01) 109 – 109 Livre Aceite “A” = Aceite; “N” = Não aceite
		[FieldFixedLength(1)]
		public string Aceite;
		//Obrigatório A. X(08) 110 – 117 Livre Data de emissão do título
		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataEmissaoTitulo;
		//Obrigatório B. 9(01) 118 – 118 Tabela 7 Código de juros de mora
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoDoJuros;
		//Opcional/
		//Condicionado A. X(08) 119 – 126 Livre Data de juros de mora
		[FieldFixedLength(8)]
		public string DataJurosMora;
		//Obrigatório B. 9(13)v99 127 – 141 Livre Valor de juros de 1 dia
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal JurosUmDia;
		//Obrigatório B. 9(01) 142 – 142 Tabela 9 Código do desconto 1
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoDoDesconto;
		//Opcional/
		//Condicionado A. X(08) 143 – 150 Livre Data do desconto 1
		[FieldFixedLength(8)]
		public string DataDesconto;
		//Obrigatório  B. 9(13)v99 151 – 165 Livre Valor/Percentual a ser concedido
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDesconto;
		//Obrigatório  B. 9(13)v99 166 – 180 Livre Valor do IOF a ser recolhido
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorIof;
		//Obrigatório B. 9(13)v99 181 – 195 Livre Valor do abatimento
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorAbatimento;
		//Obrigatório B. X(25) 196 – 220 Livre Identificação do título no Banco
		[FieldFixedLength(25)]
		public string IdentificacaoTituloEmpresa;
		//Obrigatório B. 9(01) 221 – 221 Tabela 12 Código para protesto Sistematizado
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoProtesto;
		//Obrigatório B. 9(02) 222 – 223 Livre Número de dias para Protesto
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long DiasProtesto;
		//Obrigatório B. 9(01) 224 – 224 Tabela 13 Código para baixa Sistematizado
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoBaixa;
		//Obrigatório B. 9(03) 225 – 227 Livre número de dias para a baixa Sistematizado
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		public long DiasBaixa;
		//Obrigatório B. 9(02) 228 – 229 Tabela 16 Cod da moeda do título
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long CodigoMoeda;
		/// <summary>
		/// Contract number in columns 230–239. Its width of 10 brings the record to exactly 239
		/// columns, so the one-column reserved field after it lands on column 240. Fields are laid
		/// out in declaration order, so changing this width or moving any field before it shifts
		/// every later column.
		/// </summary>
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(10)]
		public long NumeroContratoOperacao;
		//Obrigatório B. X(01) 240 – 240 Brancos Uso Exclusivo FEBRABAN/CNAB 
		[FieldFixedLength(1)]
		public string CampoReservado42;
	}
}
