/*
 * Describes another 240-character detail line for FileHelpers, laid out in declaration order with
 * widths summing to 240. The amount fields use DecimalConverter and the dates use DateConverter,
 * while numeric codes are zero-filled longs. Four fields are private, so they are parsed with the
 * line but cannot be read from outside the class. The constructor presets the private record type
 * 3 and segment letter U.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoU : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;
        /// <summary>
        /// Private but still part of the layout; removing or resizing it, or any other private
        /// field, moves every later column.
        /// </summary>
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;
        [FieldFixedLength(1)]
        private string Segmento;
        [FieldFixedLength(1)]
        private string ComplementoRegistro1;
        /// <summary>
        /// A long, unlike the two-character text code in SegmentoT, so a read value such as 06 is
        /// stored as 6 and written back as 06.
        /// </summary>
        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimento;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal JurosMulta;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorPagoPagador;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorLiquidoCreditado;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrasDespesas;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrosCreditos;
        /// <summary>
        /// All three dates in this record are nullable; callers must handle a missing value for
        /// each.
        /// </summary>
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataOcorrencia;
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataCredito;
        [FieldFixedLength(4)]
        public string CodigoOcorrenciaPagador;
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataOcorrenciaPagador;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOcorrenciaPagador;
        [FieldFixedLength(30)]
        public string ComplementoOcorrenciaPagador;
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodBancoCorrespondente;
        [FieldFixedLength(27)]
        private string ComplementoRegistro2;
        public SegmentoU()
        {
            TipoRegistro = 3;
            Segmento = "U";
        }
    }
}
