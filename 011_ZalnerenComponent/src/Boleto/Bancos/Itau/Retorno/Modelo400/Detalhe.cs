using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Itau.Retorno.Modelo400
{
    /// <summary>
    /// Detalhe
    /// </summary>
    [FixedLengthRecord()]
    public class Detalhe : IModelo
    {
        /// <summary>
        /// Tipo de registro.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// Código de inscrição.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        /// <summary>
        /// Número de inscrição (CNPJ).
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        /// <summary>
        /// Agência.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        /// <summary>
        /// Zeros
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro1;
        /// <summary>
        /// Conta.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Conta;

        /// <summary>
        /// DAC da conta.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacConta;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(8)]
        public string ComplementoRegistro2;

        /// <summary>
        /// Identificação da empresa.
        /// </summary>
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        /// <summary>
        /// Nosso número.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;
        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(12)]
        public string ComplementoRegistro3;
        /// <summary>
        /// Carteira
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Carteira;
        /// <summary>
        /// Nosso número (repetido).
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero2;

        /// <summary>
        /// DAC do nosso número.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DocNossoNumero2;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(13)]
        public string ComplementoRegistro4;

        /// <summary>
        /// Código da carteira.
        /// </summary>
        [FieldFixedLength(1)]
        public string CodigoCarteira;

        /// <summary>
        /// Código da ocorrência.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;

        /// <summary>
        /// Data da ocorrência DDMMAA.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public System.DateTime DataOcorrencia;

        /// <summary>
        /// Número de documento.
        /// </summary>
        [FieldFixedLength(10)]
        public string NumeroDocumento;

        /// <summary>
        /// Nosso número para confirmação de entrada.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumeroConfirma;

        /// <summary>
        /// Brancos.
        /// </summary>
        [FieldFixedLength(12)]
        public string ComplementoRegistro5;

        /// <summary>
        /// Vencimento DDMMAA.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public System.DateTime? Vencimento;

        /// <summary>
        /// Valor do título (com 2 decimais implícitas).
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        /// <summary>
        /// Código do Banco (341 Itaú).
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
         
        /// <summary>
        /// Agência cobradora.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        /// <summary>
        /// DAC da agência cobradora.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        /// <summary>
        /// Espécie do Título (DM - Duplicata Mercantil)
        /// </summary>
        [FieldFixedLength(2)]
        public string EspecieTitulo;

        /// <summary>
        /// Tarifa de Cobrança registrada (Zeros se o Título estiver em Carteira 175 ou 198)
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal TarifaCobranca;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(26)]
        public string ComplementoRegistro6;

        /// <summary>
        /// Valor do IOF
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        /// <summary>
        /// Valor do abatimento. Preencher com zeros se não houver.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        /// <summary>
        /// Valor do desconto concedido (com 2 decimais implícitas). Preencher com zeros se não houver.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        /// <summary>
        /// Valor principal.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorPrincipal;

        /// <summary>
        /// Valor da multa.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        /// <summary>
        /// Outros créditos.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrosCreditos;

        /// <summary>
        /// Identificador de boleto DDA.
        /// </summary>
        [FieldFixedLength(1)]
        public string BoletoDda;

        /// <summary>
        /// Brancos.
        /// </summary>
        [FieldFixedLength(2)]
        public string ComplementoRegistro7;

        /// <summary>
        /// Data da efetivação do crédito no pagamento DDMMAA.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public System.DateTime? DataCredito;

        /// <summary> 
        /// Instrução cancelada.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long InstrucaoCancelada;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(6)]
        public string ComplementoRegistro8;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(13)]
        public string ComplementoRegistro9;

        /// <summary>
        /// Nome do pagador.
        /// </summary>
        [FieldFixedLength(30)]
        public string NomePagador;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(23)]
        public string ComplementoRegistro10;

        /// <summary>
        /// Código do erro, somente para a 1.a alegação.
        /// </summary>
        [FieldFixedLength(8)]
        public string CodigoErro;
        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(7)]
        public string ComplementoRegistro11;

        /// <summary>
        /// Para o código de ocorrência 15, indica a origem do pagamento do título.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoLiquidacao;

        /// <summary>
        /// Número sequencial do registro no arquivo
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
