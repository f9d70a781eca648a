using System;
using Zalneren.Component.Boleto.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
	/// <summary>
	/// Layout 240 - Segmento T Retorno Versão 10
	/// </summary>
	[FixedLengthRecord()]
	public class SegmentoT: IModelo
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
		//Obrigatório B. X(01) 014 – 014 Fixo “T” Código Segmento T
		[FieldFixedLength(1)]
		private string Segmento;
		//Obrigatório B. 9(01) 015 – 015 Brancos Uso Exclusivo do FEBRABAN/CNAB
		[FieldNullValue(typeof(long), "0")]
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		private long ComplementoRegistro;
		//Obrigatório B. 9(02) 016 – 017 Tabela 11 Código de movimento retorno
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long CodigoOcorrencia;
		//Obrigatório B. 9(05) 018 – 022 Livre Número da Ag e Conta Cobradora
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long Agencia;
		//Obrigatório B. X(01) 023 – 023 Brancos Dígito verificador da Ag \ Conta Cobradora Opcional
		[FieldFixedLength(1)]
		public string AgenciaDigito;
		//Obrigatório B. 9(12) 024 – 035 Livre Número da conta do Cobrador vide sistematização
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(12)]
		public long ContaCorrente;
		//Obrigatório B. X(01) 036 – 036 Livre Dígito       verificador da conta do Cobrador
		[FieldFixedLength(1)]
		public string ContaCorrenteDigito;
		//Obrigatório B. X(01) 037 – 037 Livre Dígito verificador da Ag \ Conta Cobradora
		[FieldFixedLength(1)]
		public string AgenciaContaCorrenteDigito;
		//Obrigatório B. X(20) 038 – 057 Livre “Nosso Número” vide sistematização
		[FieldFixedLength(20)]
		public string NossoNumero;
		//Obrigatório B. 9(01) 058 – 058 Tabela 3 Código da Carteira
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoCarteira;
		//Opcional B. X(15) 059 – 073 Livre Seu número
		[FieldFixedLength(15)]
		public string NumeroDocumento;
		//Obrigatório A. X(08) 074 – 081 Livre Data de vencimento do título
		[FieldFixedLength(8)]
		[FieldConverter(typeof(DateConverter), "ddMMyyyy")]
		public DateTime DataVencimento;
		//Obrigatório B. 9(13)v99 082 – 096 Livre	Valor Nominal do	título
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorTitulo;
		//Obrigatório B. 9(03) 097 – 099 Brancos Uso exclusivo FEBRABAN/CNAB
		[FieldNullValue(typeof(long), "0")]
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(3)]
		private long ComplementoRegistro1;
		//Obrigatório B. 9(05) 100 – 104 Livre Prefixo da Agência encarregada da cobrança
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(5)]
		public long AgenciaCobradora;
		//Obrigatório B. 9(01) 105 – 105 Livre Dígito verificador da Agência
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long DacAgenciaCobradora;
		//Obrigatório B. X(25) 106 – 130 Livre Identificação do título no Banco
		[FieldFixedLength(25)]
		public string IdentificacaoTituloEmpresa;
		//Obrigatório B. 9(02) 131 – 132 Tabela 16 Código da moeda
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(2)]
		public long CodigoMoeda;
		//Obrigatório B. 9(01) 133 – 133 Tabela 25 Código de inscrição do sacado
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(1)]
		public long CodigoInscricao;
		//Obrigatório B. 9(15) 134 – 148 Tabela 25 Número de inscrição do sacado    Ok
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		public long NumeroInscricao;
		//Obrigatório B. X(40) 149 – 188 Tabela 25 Nome do sacado
		[FieldFixedLength(40)]
		public string NomePagador;
		//Opcional B. 9(10) 189 – 198 Livre Uso Exclusivo da FEBRABAN/CNAB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(10)]
		public long NumeroContratoOperacao;
		//Opcional B. 9(13)v99 199 – 213 Livre Uso Exclusivo da FEBRABAN/CNAB
		[FieldAlign(AlignMode.Right,'0')]
		[FieldFixedLength(15)]
		[FieldConverter(typeof(DecimalConverter))]
		public decimal ValorDespesaCobranca;
		//Opcional B. X(10) 214 – 223 Livre Uso Exclusivo da FEBRABAN/CNAB
		[FieldFixedLength(10)]
		public string IdentificacaoRegistroRejeitado;
		//Obrigatório B. X(17) 224 – 240 Brancos Uso exclusivo FEBRABAN/CNAB
		[FieldFixedLength(17)]
		private string ComplementoRegistro11;

		/// <summary>
		/// Presets the fixed parts of a T return line. TipoRegistro and Segmento are private, so
		/// this constructor is the only place in the shown code that gives them a value.
		/// FileHelpers still maps private fields, so they take up columns 8 and 14 in declaration
		/// order. Values read from a file are assigned to them after construction.
		/// </summary>
		public SegmentoT()
		{
			// Detail record type 3. It is written as a single zero-padded digit in column 8.
			TipoRegistro = 3;
			// Letter T in column 14. Each T line in a return file is expected to be followed by a
			// U line that carries the amounts paid and credited for the same slip. The two share
			// batch and sequence context.
			Segmento = "T";
		}
	}
}
