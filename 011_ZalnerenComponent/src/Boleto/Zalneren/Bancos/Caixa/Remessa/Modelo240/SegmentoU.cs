/*
 * Describes a second 240-column line for FileHelpers. It starts with the same bank, Lote, record
 * type and sequence columns as SegmentoT and then carries eight consecutive 15-column decimals and
 * three dates. Fields are laid out in declaration order, private ones included. The private type,
 * segment and filler fields take their columns holding only what the constructor or the type
 * defaults give them.
 */
using FileHelpers;
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoU : IModelo
    {
        /// <summary>
        /// Fixes column 8 to 3 and column 14 to U through private fields, so the two segment
        /// classes share the record type and differ only in the letter.
        /// </summary>
        public SegmentoU()
        {
            TipoRegistro = 3;
            Segmento = "U";
        }

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        string Segmento;

        /// <summary>
        /// Private string never assigned; it fills column 15, between the segment letter and the
        /// two-digit CodigoMovimento at 16-17.
        /// </summary>
        [FieldFixedLength(1)]
        string ComplementoRegistro1;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimento;

        /// <summary>
        /// First of eight consecutive 15-column decimals, columns 18-137; each passes through
        /// DecimalConverter and is zero-padded on the left, so a converted text of 150 is written
        /// as twelve zeros followed by 150.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosMulta;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorPagoPagador;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorLiquidoCreditado;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrasDespesas;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrosCreditos;

        /// <summary>
        /// Columns 138-145; as with the other two DateTime fields, leaving it unset passes
        /// DateTime.MinValue to DateConverter.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrencia;

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataCredito;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrenciaPagador;

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataDebitoTarifa;

        /// <summary>
        /// This decimal is handled by the same converter used for the amounts above.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal CodigoPagador;

        [FieldFixedLength(30)]
        public string ComplementoOcorrencia;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodBancoCorrespondente;

        [FieldFixedLength(20)]
        public string NossoNumeroBancoCorrespondente;

        /// <summary>
        /// Private and never assigned; the final 7 columns, 234-240.
        /// </summary>
        [FieldFixedLength(7)]
        string ComplementoRegistro2;
    }
}
