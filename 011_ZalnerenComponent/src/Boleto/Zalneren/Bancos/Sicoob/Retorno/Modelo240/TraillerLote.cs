/*
 * Maps the 240-character lot trailer record, pairing each six-digit count with a 17-column amount
 * for four kinds of collection, all in declaration order. The amounts go through DecimalConverter,
 * and the constructor presets only TipoRegistro.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Retorno.Modelo240
{
    [FixedLengthRecord]
    public class TraillerLote : IModelo
    {
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(09)]
        public string CampoReservado04;

        /// <summary>
        /// Six digits wide, so a count above 999999 does not fit this column.
        /// </summary>
        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaSimples;

        /// <summary>
        /// Covers columns 30 to 46; each count-and-amount pair takes 23 columns, so the four pairs
        /// end at column 115.
        /// </summary>
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaSimples;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaVinculada;

        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaVinculada;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaCaucionada;

        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaCaucionada;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaDescontada;

        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaDescontada;

        /// <summary>
        /// Kept as 8-character text and followed by 117 filler columns that complete the 240.
        /// </summary>
        [FieldFixedLength(08)]
        public string AvisoBancario;

        [FieldFixedLength(117)]
        public string CampoReservado15;

        /// <summary>
        /// A new instance starts with TipoRegistro set to 5; every count and amount stays 0 until
        /// assigned.
        /// </summary>
        public TraillerLote()
        {
            TipoRegistro = 5;
        }
    }
}
