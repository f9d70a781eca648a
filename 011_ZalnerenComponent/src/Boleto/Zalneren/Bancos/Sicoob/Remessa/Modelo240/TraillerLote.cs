/*
 * Describes a 240-column line that, after the shared 8-column prefix and nine reserved columns,
 * holds a six-digit record count and four quantity/value pairs of 6 plus 17 columns each.
 * FileHelpers writes the fields in declaration order, zero-filling numbers and space-padding
 * strings. The constructor presets only the record-type digit, to 5, leaving bank, lot and all
 * counts and values to the caller.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class TraillerLote : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(9)]
        public string CampoReservado04;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaSimples;

        /// <summary>
        /// The value fields here are 17 columns wide, two more than the amounts in SegmentoP, and
        /// go through the same DecimalConverter type.
        /// </summary>
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaSimples;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaVinculada;

        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaVinculada;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaCaucionada;

        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaCaucionada;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaDescontada;

        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaDescontada;

        /// <summary>
        /// This eight-column string and the 117-column reserved string end the line at column 240,
        /// and both are space-padded.
        /// </summary>
        [FieldFixedLength(8)]
        public string AvisoBancario;

        [FieldFixedLength(117)]
        public string CampoReservado15;

        public TraillerLote()
        {
            TipoRegistro = 5;
        }
    }
}
