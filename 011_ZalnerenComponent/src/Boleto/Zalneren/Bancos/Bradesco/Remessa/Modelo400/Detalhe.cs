/*
 * Lays out the 400-character detail line of a Bradesco outgoing (remessa) file for FileHelpers,
 * one instance per title. FileHelpers maps fields in declaration order, so each width fixes the
 * field's slice of the line, and the widths add up to exactly 400. Callers fill the public fields.
 * The constructor presets the private fields that hold fixed values, and private fields it leaves
 * alone keep their defaults. Numeric fields are padded on the left with zeros, while strings use
 * the library's default alignment.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        /// <summary>
        /// Position 1. The constructor sets it to 1, Header uses 0 and Trailer uses 9, so the first
        /// character tells the record kinds apart.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(19)]
        public string IdentidicacaoDebitoAutomatico;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long ComplementoRegistro1;

        /// <summary>
        /// Carteira, Agencia, Conta and DacConta fill positions 22 to 37. For example, Agencia 123
        /// is written as 00123.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Carteira;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Conta;

        /// <summary>
        /// This slot is one character wide, so only values 0 to 9 fit.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacConta;

        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        long ComplementoRegistro2;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long PossuiMulta;

        /// <summary>
        /// Positions 67 to 70. DecimalConverter, not this class, decides how the decimal becomes
        /// four characters.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal PercentualMulta;

        [FieldFixedLength(11)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;

        /// <summary>
        /// Position 82. As a string it gets no zero padding, unlike NossoNumero before it.
        /// </summary>
        [FieldFixedLength(1)]
        public string NossoNumeroDigito;

        [FieldFixedLength(10)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDescontoDia;

        /// <summary>
        /// The constructor fixes it at 2, and because the field is private, callers cannot change
        /// it.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long EmissaoBoleto;

        [FieldFixedLength(1)]
        string ComplementoRegistro3;

        /// <summary>
        /// ComplementoRegistro4 through ComplementoRegistro7 are never assigned, so they stay null.
        /// </summary>
        [FieldFixedLength(10)]
        string ComplementoRegistro4;

        [FieldFixedLength(1)]
        string ComplementoRegistro5;

        [FieldFixedLength(1)]
        string ComplementoRegistro6;

        [FieldFixedLength(2)]
        string ComplementoRegistro7;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        [FieldFixedLength(10)]
        public string NumeroDocumento;

        /// <summary>
        /// The ddMMyy pattern gives six characters, which matches the width, at positions 121 to
        /// 126.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime Vencimento;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        /// <summary>
        /// The constructor sets CodigoBanco and AgenciaDepositaria to 0, so positions 140 to 147
        /// hold zeros.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        long CodigoBanco;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        long AgenciaDepositaria;

        [FieldFixedLength(2)]
        public string EspecieTitulo;

        [FieldFixedLength(1)]
        string ComplementoRegistro8;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataEmissao;

        [FieldFixedLength(2)]
        public string CodigoInstrucaoCobranca1;

        [FieldFixedLength(2)]
        public string CodigoInstrucaoCobranca2;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia; 

        /// <summary>
        /// The only nullable date in this record, and the only one that uses DateConverterZero
        /// instead of DateConverter.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverterZero), "ddMMyy")]
        public DateTime? DataDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricaoSacado;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoSacado;

        [FieldFixedLength(40)]
        public string NomeSacado;

        [FieldFixedLength(40)]
        public string LogradouroSacado;

        [FieldFixedLength(12)]
        public string BairroSacado;

        /// <summary>
        /// A string, so a short value is padded by the default string alignment rather than with
        /// leading zeros like the numeric fields.
        /// </summary>
        [FieldFixedLength(8)]
        public string CepSacado;

        [FieldFixedLength(60)]
        string ComplementoRegistro9;

        /// <summary>
        /// Positions 395 to 400. The constructor does not set it, so the caller must number each
        /// detail line.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        /// <summary>
        /// The explicit zeros for CodigoBanco and AgenciaDepositaria equal the default a long field
        /// would have anyway.
        /// </summary>
        public Detalhe()
        {
            TipoRegistro = 1;
            EmissaoBoleto = 2;
            ComplementoRegistro3 = "N";
            CodigoBanco = 0; 
            AgenciaDepositaria = 0;  
            ComplementoRegistro8 = "N";
        }
    }
}
