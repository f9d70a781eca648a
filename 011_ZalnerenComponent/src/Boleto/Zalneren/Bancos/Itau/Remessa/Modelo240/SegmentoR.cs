/*
 * Describes the R segment, a 240-column detail record with the same seventeen-column opening as P
 * and Q. It carries a second and third discount, a fine, free text for the payer and an
 * eight-digit payer occurrence code. Each discount and the fine follow one pattern: a one-digit
 * column, an eight-column ddMMyyyy date through DateConverter and a fifteen-column amount through
 * DecimalConverter. Unlike the other segments, the one-digit filler fields ahead of the second and
 * third discount are public, so callers can set them.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoR : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoBanco;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoLote;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 TipoRegistro = 3;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NumeroRegistro;
        [FieldFixedLength(1)]
        private string Segmento = "R";
        [FieldFixedLength(1)]
        private string ComplementoRegistro1;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoOcorrencia;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 ComplementoRegistro2;
        /// <summary>
        /// The second and third discount dates and the fine date are nullable, so an absent date
        /// reads back from an all-zero field as null.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataDesconto2;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorDesconto2;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 ComplementoRegistro3;
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataDesconto3;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorDesconto3;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigMulta;
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataMulta;
        /// <summary>
        /// The fine amount is 15 columns wide, like the other money fields in these
        /// segments.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorMulta;
        [FieldFixedLength(10)]
        private string ComplementoRegistro4;
        [FieldFixedLength(40)]
        public string InformacaoPagador;
        [FieldFixedLength(60)]
        private string ComplementoRegistro5;
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoOcorrenciaPagador;
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro6;
        [FieldFixedLength(1)]
        private string ComplementoRegistro7;
        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro8;
        [FieldFixedLength(2)]
        private string ComplementoRegistro9;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro10;
        [FieldFixedLength(9)]
        private string ComplementoRegistro11;
    }
}
