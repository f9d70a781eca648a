/*
 * Describes one 400-character detail line for FileHelpers' fixed-length engine. The engine writes
 * or reads the fields in declaration order, each padded to its FieldFixedLength width, and the
 * widths here add up to exactly 400. Numeric fields marked FieldAlign Right with '0' get leading
 * zeros, and string fields without FieldAlign get FileHelpers' default padding. The constructor
 * fixes the private fields, and the caller fills the public ones, including NumeroSequencial.
 */
#pragma warning disable 1591

namespace Zalneren.Component.Boleto.Bancos.Bradesco.Remessa.Modelo400
{
    using System;
    using FileHelpers;
    using Zalneren.Component.Boleto.Dto.Remessa;

    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        #region Campos fixos

        /// <summary>
        /// Private fields cannot be set from outside, so these values give every detail line record
        /// type 1 in column 1, EmissaoBoleto 2 at column 93, "N" at columns 94 and 150, and zeros
        /// in CodigoBanco and AgenciaDepositaria at columns 140 to 147.
        /// </summary>
        public Detalhe()
        {
            this.TipoRegistro = 1;
            this.EmissaoBoleto = 2;
            this.ComplementoRegistro3 = "N";
            this.CodigoBanco = 0;
            this.AgenciaDepositaria = 0;
            this.ComplementoRegistro8 = "N";
        }

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(19)]
        public string IdentidicacaoDebitoAutomatico;

        /// <summary>
        /// Stays at the long default of zero, so column 21 is written as "0"; ComplementoRegistro2
        /// likewise gives "000" at columns 63 to 65.
        /// </summary>
        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro1;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Carteira;

        /// <summary>
        /// Right-aligned with '0', so an Agencia of 123 fills columns 25 to 29 as "00123".
        /// </summary>
        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(07)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Conta;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacConta;

        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro2;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long PossuiMulta;

        /// <summary>
        /// Four characters at columns 67 to 70; the text form of the decimal, including any implied
        /// decimal places, comes from DecimalConverter.
        /// </summary>
        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal PercentualMulta;

        /// <summary>
        /// NossoNumero takes columns 71 to 81, and its check character NossoNumeroDigito takes
        /// column 82 as a one-character string.
        /// </summary>
        [FieldFixedLength(11)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;

        [FieldFixedLength(1)]
        public string NossoNumeroDigito;

        [FieldFixedLength(10)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDescontoDia;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        private long EmissaoBoleto;

        [FieldFixedLength(01)]
        private string ComplementoRegistro3;

        [FieldFixedLength(10)]
        private string ComplementoRegistro4;

        [FieldFixedLength(01)]
        private string ComplementoRegistro5;

        [FieldFixedLength(01)]
        private string ComplementoRegistro6;

        [FieldFixedLength(02)]
        private string ComplementoRegistro7;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        [FieldFixedLength(10)]
        public string NumeroDocumento;

        /// <summary>
        /// Written and parsed as six characters in day, month, two-digit-year order through
        /// DateConverter; DataEmissao at columns 151 to 156 uses the same format.
        /// </summary>
        [FieldFixedLength(06)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime Vencimento;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        private long CodigoBanco;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        private long AgenciaDepositaria;

        [FieldFixedLength(02)]
        public string EspecieTitulo;

        [FieldFixedLength(01)]
        private string ComplementoRegistro8;

        [FieldFixedLength(06)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataEmissao;

        [FieldFixedLength(02)]
        public string CodigoInstrucaoCobranca1;

        [FieldFixedLength(02)]
        public string CodigoInstrucaoCobranca2;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia;

        /// <summary>
        /// Nullable and handled by DateConverterZero, unlike the other dates, so this field can
        /// hold no date at all; it occupies columns 174 to 179.
        /// </summary>
        [FieldFixedLength(06)]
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

        [FieldFixedLength(02)]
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

        [FieldFixedLength(08)]
        public string CepSacado;

        [FieldFixedLength(60)]
        private string ComplementoRegistro9;

        /// <summary>
        /// Columns 395 to 400. The constructor does not set it, so it stays zero and is written as
        /// "000000" unless the caller assigns it.
        /// </summary>
        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        #endregion
    }

}
