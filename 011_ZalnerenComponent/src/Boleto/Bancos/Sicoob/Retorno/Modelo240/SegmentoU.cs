/*
 * Maps the 240-character segment U detail record for FileHelpers, declared in file order with
 * widths summing to 240. After the movement code come eight consecutive 15-character money fields,
 * then the occurrence and credit dates. A block describing a payer occurrence and the
 * correspondent bank code follow. The record type, segment letter and two fillers are private, but
 * FileHelpers still maps them, so they keep their positions. For written records, the constructor
 * sets the type and letter to 3 and U.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Retorno.Modelo240
{
    [FixedLengthRecord]
    public class SegmentoU : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;
        /// <summary>
        /// Private but still part of the layout: it sits at position 8, and dropping it would shift
        /// every later field one place left.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;
        [FieldFixedLength(1)]
        private string Segmento;
        [FieldFixedLength(1)]
        private string ComplementoRegistro06;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimento;
        /// <summary>
        /// Starts at position 18, and each 15-wide money field after it begins 15 characters later,
        /// so ValorOutrosCreditos starts at position 123.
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
        /// DataOcorrencia is the only non-nullable date in this record, so it always holds a
        /// DateTime, while DataCredito and DataOcorrenciaPagador can be null.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrencia;
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataCredito;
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
        [FieldFixedLength(27)]
        private string ComplementoRegistro2;
        public SegmentoU()
        {
            TipoRegistro = 3L;
            Segmento = "U";
        }
    }
}
