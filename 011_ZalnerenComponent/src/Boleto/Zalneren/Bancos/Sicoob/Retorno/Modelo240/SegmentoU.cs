/*
 * Maps the U detail segment of a return file, which holds amounts and dates, as a 240-character
 * FileHelpers record. Fields are taken in declaration order at their attribute widths. Eight
 * consecutive 15-column amounts go through DecimalConverter, and three ddMMyyyy dates go through
 * DateConverter. TipoRegistro, Segmento and two filler fields are private, so they shape the
 * layout but can be reached only inside the class, where the constructor presets the type and
 * segment letter.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Retorno.Modelo240
{
    [FixedLengthRecord]
    public class SegmentoU : IModelo
    {
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// Private, like Segmento below, so outside code cannot read which record type or segment
        /// letter a line carried.
        /// </summary>
        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        private string Segmento;

        [FieldFixedLength(01)]
        private string ComplementoRegistro06;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimento;

        /// <summary>
        /// The eight decimal fields from here to ValorOutrosCreditos fill columns 18 to 137, 15
        /// columns each.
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
        /// Non-nullable, unlike DataCredito and DataOcorrenciaPagador, so this date has no null
        /// state of its own.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrencia;

        [FieldFixedLength(08)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataCredito;

        /// <summary>
        /// Kept as 4-character text, so its characters are never converted to a number.
        /// </summary>
        [FieldFixedLength(4)]
        public string CodigoOcorrenciaPagador;

        [FieldFixedLength(08)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataOcorrenciaPagador;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOcorrenciaPagador;

        [FieldFixedLength(30)]
        public string ComplementoOcorrenciaPagador;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodBancoCorrespondente;

        /// <summary>
        /// A private 27-column filler that brings the record to 240 characters after
        /// CodBancoCorrespondente ends at column 213.
        /// </summary>
        [FieldFixedLength(27)]
        private string ComplementoRegistro2;

        public SegmentoU()
        {
            TipoRegistro = 3;
            Segmento = "U";
        }
    }
}
