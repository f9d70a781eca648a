/*
 * FileHelpers fixed-length record for the batch trailer of the 240-position remittance layout.
 * FileHelpers reads and writes the public fields in declaration order. Their widths add up to
 * exactly 240 characters, so changing any width, or adding or reordering fields, shifts every
 * later position. Numeric fields are right-aligned and padded with zeros. Four count-and-amount
 * pairs cover simple, linked, pledged and discounted collection.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class TraillerLote : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(9)]
        public string CampoReservado04;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaSimples;

        /// <summary>
        /// Each amount goes through DecimalConverter, so its text form within the 17 positions is
        /// set by that converter.
        /// </summary>
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaSimples;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaVinculada;

        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaVinculada;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaCaucionada;

        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaCaucionada;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaDescontada;

        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaDescontada;

        [FieldFixedLength(8)]
        public string AvisoBancario;

        /// <summary>
        /// The last reserved filler, with 117 positions, is what brings the line to 240.
        /// </summary>
        [FieldFixedLength(117)]
        public string CampoReservado15;

        /// <summary>
        /// The constructor fixes the record type at 5, so every new instance written out is marked
        /// as a batch trailer.
        /// </summary>
        public TraillerLote()
        {
            this.TipoRegistro = 5;
        }
    }
}
