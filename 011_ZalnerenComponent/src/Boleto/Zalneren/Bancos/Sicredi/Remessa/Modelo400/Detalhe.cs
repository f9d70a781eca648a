/*
 * Describes one 400-character detail line of a remittance file as a FileHelpers fixed-length
 * record. The engine lays the fields out in declaration order, each padded to its FieldFixedLength
 * width, and the widths add up to exactly 400. Fields marked with right alignment and '0' are
 * left-padded with zeros, and dates and amounts are formatted by the converters named on them. The
 * constructor presets the fixed codes, most of them in private fields that callers cannot reach.
 * Callers fill the public fields, including NumeroSequencial, before handing the record to the
 * engine.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        /// <summary>
        /// Record-type digit that opens the line. The constructor sets it to 1, while Header uses 0
        /// and Trailer uses 9, so the first character of every line tells its kind.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;
        [FieldFixedLength(1)]
        private string TipoCobranca;
        [FieldFixedLength(1)]
        private string TipoCarteira;
        [FieldFixedLength(1)]
        private string TipoImpressao;
        [FieldFixedLength(12)]
        private string ComplementoRegistro1;
        [FieldFixedLength(1)]
        private string TipoMoeda;
        [FieldFixedLength(1)]
        public string TipoDesconto;
        [FieldFixedLength(1)]
        public string TipoJuros;
        [FieldFixedLength(28)]
        private string ComplementoRegistro2;
        [FieldFixedLength(9)]
        public string NossoNumero;
        [FieldFixedLength(6)]
        private string ComplementoRegistro3;
        /// <summary>
        /// Eight characters in year-month-day order, unlike the six-character day-month-year dates
        /// further down.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "yyyyMMdd")]
        public DateTime DataInstrucao;
        [FieldFixedLength(1)]
        public string TipoAleracao;
        [FieldFixedLength(1)]
        public string PostagemTitulo;
        [FieldFixedLength(1)]
        private string ComplementoRegistro4;
        [FieldFixedLength(1)]
        private string EmissaoBoleto;
        [FieldFixedLength(2)]
        public string ParcelaCarne;
        [FieldFixedLength(2)]
        public string TotalParcelaCarne;
        [FieldFixedLength(4)]
        private string ComplementoRegistro5;
        /// <summary>
        /// Amount fields are right-aligned and zero-filled to their width, and the digits come from
        /// DecimalConverter.
        /// </summary>
        [FieldFixedLength(10)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDescontoDia;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal PercentualMultaAtraso;
        [FieldFixedLength(12)]
        private string ComplementoRegistro6;
        /// <summary>
        /// Two digits, zero-padded, so an occurrence code of 1 is written as 01.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;
        [FieldFixedLength(10)]
        public string NumeroDocumento;
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime Vencimento;
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;
        [FieldFixedLength(9)]
        private string ComplementoRegistro7;
        [FieldFixedLength(1)]
        public string EspecieDocumento;
        [FieldFixedLength(1)]
        public string AceiteTitulo;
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
        /// This is the only nullable date in the record, and it goes through DateConverterZero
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
        [FieldFixedLength(1)]
        public string CodigoInscricaoSacado;
        [FieldFixedLength(1)]
        private string ComplementoRegistro9;
        /// <summary>
        /// Fourteen digits zero-filled from the left, so an 11-digit number gets three leading
        /// zeros.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoSacado;
        [FieldFixedLength(40)]
        public string NomeSacado;
        [FieldFixedLength(40)]
        public string LogradouroSacado;
        [FieldFixedLength(5)]
        private string CodidoPagadorCoopBeneficiario;
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro8;
        [FieldFixedLength(1)]
        private string ComplementoRegistro10;
        [FieldFixedLength(8)]
        public string CepSacado;
        /// <summary>
        /// A 60-character filler; the five-character value set in the constructor is padded out to
        /// the full width.
        /// </summary>
        [FieldFixedLength(60)]
        private string ComplementoRegistro11;
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        /// <summary>
        /// Presets the constant codes so that a record only needs its public data filled in.
        /// </summary>
        public Detalhe()
        {
            TipoRegistro = 1;
            TipoCobranca = "A";
            TipoCarteira = "A";
            TipoImpressao = "A";
            TipoMoeda = "A";
            PostagemTitulo = "S";
            EmissaoBoleto = "B";
            AceiteTitulo = "S";
            ComplementoRegistro9 = "0";
            CodidoPagadorCoopBeneficiario = "00000";
            ComplementoRegistro8 = 0;
            ComplementoRegistro11 = "00000";
            // An empty string is padded with spaces to the 12-character width.
            ComplementoRegistro1 = "";
        }
    }
}
