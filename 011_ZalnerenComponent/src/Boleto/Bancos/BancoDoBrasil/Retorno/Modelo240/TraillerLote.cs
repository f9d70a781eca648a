/*
 * Describes the 240-character batch trailer of the return file: controls, the batch record count,
 * and four pairs of a six-digit quantity and a 17-column amount for the CobrancaSimples,
 * Vinculada, Caucionada and Descontada totals. An eight-character notice field and a 117-column
 * filler follow. Amounts go through DecimalConverter, counts are zero-filled longs, and the
 * constructor presets record type 5.
 */
namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    using FileHelpers;
    using Zalneren.Component.Boleto.Dto.Remessa;

    [FixedLengthRecord]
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

        /// <summary>
        /// Six zero-filled digits, which fit counts up to 999999; a count of 42 is written as
        /// "000042".
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaSimples;

        /// <summary>
        /// Columns 30-46, converted by DecimalConverter; the other three amount fields repeat this
        /// 17-column shape, each directly after its quantity.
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
        /// Filler at columns 124-240 that brings the line to exactly 240 characters.
        /// </summary>
        [FieldFixedLength(117)]
        public string CampoReservado15;

        public TraillerLote()
        {
            // New instances write 5 in column 8; a parsed line replaces it with the value from the
            // text.
            TipoRegistro = 5L;
        }
    }
}
