/*
 * Describes one detail line of a Sicredi return file as a FileHelpers fixed-length record. Each
 * field takes the stated number of columns in declaration order, and the widths add up to 400.
 * Numeric fields are right-aligned with '0' fill, dates are read through DateConverter with the
 * formats shown, and amounts are read through DecimalConverter.
 */
using FileHelpers;
using System;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicredi.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        /// <summary>
        /// Column 1. The columns of every later field depend on the order of declaration, so
        /// reordering or resizing any field shifts everything after it.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(12)]
        public string ComplementoRegistro1;

        [FieldFixedLength(1)]
        public string TipoCobranca;

        [FieldFixedLength(5)]
        public string CodigoPagadorBeneficiario;

        /// <summary>
        /// Although private, this field still takes columns 20 to 24, because FileHelpers maps
        /// every field of the record.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        private long CodigoPagador;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long BoletoDDA;

        [FieldFixedLength(22)]
        public string ComplementoRegistro2;

        /// <summary>
        /// Columns 48 to 62. On write, the zero fill makes a value of 123 come out as
        /// "000000000000123".
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;

        [FieldFixedLength(46)]
        public string ComplementoRegistro3;

        /// <summary>
        /// Columns 109 to 110. This is the two-character code that the occurrence lookup tables
        /// compare exactly.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;

        /// <summary>
        /// Columns 111 to 116, read as day, month and two-digit year.
        /// </summary>
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        [FieldFixedLength(6)]
        public DateTime DataOcorrencia;

        [FieldFixedLength(10)]
        public string NumeroDocumento;

        [FieldFixedLength(20)]
        public string ComplementoRegistro4;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? Vencimento;

        /// <summary>
        /// Columns 153 to 165. The text is converted by DecimalConverter without a format argument.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(9)]
        public string ComplementoRegistro5;

        [FieldFixedLength(1)]
        public string EspecieDocumento;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal TarifaCobranca;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal DespesasProtesto;

        [FieldFixedLength(26)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro6;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorEfetivoPago;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorJuros;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        [FieldFixedLength(2)]
        public string ComplementoRegistro7;

        [FieldFixedLength(1)]
        public string Ocorrencia19;

        [FieldFixedLength(23)]
        public string ComplementoRegistro8;

        [FieldFixedLength(10)]
        public string MotivoOcorrencia;

        /// <summary>
        /// Columns 329 to 336. Unlike the other dates, this one uses a four-digit year, hence 8
        /// columns.
        /// </summary>
        [FieldConverter(typeof(DateConverter), "yyyyMMdd")]
        [FieldFixedLength(8)]
        public DateTime? DataLancamentoContaCorrente;

        [FieldFixedLength(58)]
        public string ComplementoRegistro9;

        /// <summary>
        /// Columns 395 to 400, the last field of the 400-column line.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public decimal NumeroSequencial;
    }
}
