/*
 * Maps the 240-character lot trailer line onto fields in declaration order through FileHelpers.
 * After the bank, lot and type key and a 9-character reserve comes the lot's record count. Four
 * pairs follow, each a 6-digit title count and a 17-character total, one pair per collection kind.
 * The line ends with an 8-character notice number and 117 reserved characters. The totals pass
 * through DecimalConverter. The widths add up to 240, so widening one field means narrowing
 * another.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Retorno.Modelo240 {
    [FileHelpers.FixedLengthRecord]
    public class TraillerLote : IModelo {
        [FileHelpers.FieldFixedLength(3)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoBanco = default(long);

        [FileHelpers.FieldFixedLength(4)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoLote = default(long);

        [FileHelpers.FieldFixedLength(1)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long TipoRegistro = default(long);

        [FileHelpers.FieldFixedLength(9)]
        public string CampoReservado01 = default(string);

        /// <summary>
        /// Columns 18 to 23, immediately after the reserved block at 9 to 17.
        /// </summary>
        [FileHelpers.FieldFixedLength(6)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeRegistroLote = default(long);

        [FileHelpers.FieldFixedLength(6)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaSimples = default(long);

        /// <summary>
        /// Columns 30 to 46. These 17-character totals are two characters wider than the
        /// 15-character amounts in segment U.
        /// </summary>
        [FileHelpers.FieldFixedLength(17)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FileHelpers.FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaSimples = default(decimal);

        /// <summary>
        /// The pairs repeat every 23 characters: count then total, at 47 to 69, 70 to 92 and 93 to
        /// 115.
        /// </summary>
        [FileHelpers.FieldFixedLength(6)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaVinculada = default(long);

        [FileHelpers.FieldFixedLength(17)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FileHelpers.FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaVinculada = default(decimal);

        [FileHelpers.FieldFixedLength(6)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaCaucionada = default(long);

        [FileHelpers.FieldFixedLength(17)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FileHelpers.FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaCaucionada = default(decimal);

        [FileHelpers.FieldFixedLength(6)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaDescontada = default(long);

        [FileHelpers.FieldFixedLength(17)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FileHelpers.FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaDescontada = default(decimal);

        /// <summary>
        /// Columns 116 to 123, kept as text with no numeric conversion.
        /// </summary>
        [FileHelpers.FieldFixedLength(8)]
        public string NumeroAvisoLancamento = default(string);

        /// <summary>
        /// Reserved tail for columns 124 to 240.
        /// </summary>
        [FileHelpers.FieldFixedLength(117)]
        public string CampoReservado1 = default(string);

        /// <summary>
        /// Only the record type is preset, to 5; bank code and lot stay zero until they are set or
        /// parsed.
        /// </summary>
        public TraillerLote() {
            TipoRegistro = 5;
        }
    }
}
