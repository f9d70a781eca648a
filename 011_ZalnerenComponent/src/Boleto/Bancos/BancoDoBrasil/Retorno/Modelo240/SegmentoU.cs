/*
 * Models the 240-character segment U detail line of the same return file, which carries the
 * amounts for a title, from JurosMulta through ValorOutrosCreditos, followed by occurrence and
 * credit dates and the payer-occurrence fields. Those eight 15-column amounts run consecutively
 * from column 18 to 137, each passed through DecimalConverter. The record-type, segment and filler
 * fields are private, so code outside the class cannot set them. The constructor presets type 3
 * and segment U, so written lines still identify their segment.
 */
using System;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    using FileHelpers;
    using Zalneren.Component.Boleto.Dto.Remessa;

    [FixedLengthRecord]
    public class SegmentoU : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        private string Segmento;

        [FieldFixedLength(1)]
        private string ComplementoRegistro1;

        /// <summary>
        /// Parsed as a number, so "06" becomes 6 and is written back zero-filled to two digits.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimento;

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
        /// Non-nullable, unlike DataCredito and DataOcorrenciaPagador, so this field always holds a
        /// DateTime; how blank text is handled is up to DateConverter.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter),"ddMMyyyy")]
        public DateTime DataOcorrencia;

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter),"ddMMyyyy")]
        public DateTime? DataCredito;

        /// <summary>
        /// Four-character payer occurrence code kept as text at columns 154-157, between the credit
        /// date and the payer occurrence date.
        /// </summary>
        [FieldFixedLength(4)]
        public string CodigoOcorrenciaPagador;

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataOcorrenciaPagador;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOcorrenciaPagador;

        [FieldFixedLength(30)]
        public string ComplementoOcorrenciaPagador;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodBancoCorrespondente;

        /// <summary>
        /// Private trailing filler of 27 columns, 214-240, that closes the line at exactly 240
        /// characters.
        /// </summary>
        [FieldFixedLength(27)]
        private string ComplementoRegistro2;

        public SegmentoU()
        {
            // These private fields get their values only here or when a line is read, so written
            // lines carry type 3 and segment U.
            TipoRegistro = 3L;
            Segmento = "U";
        }
    }
}
