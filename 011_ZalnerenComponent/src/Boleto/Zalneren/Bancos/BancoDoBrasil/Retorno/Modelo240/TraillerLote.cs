/*
 * Defines a 240-character lot closing line for FileHelpers: a record count followed by four pairs
 * of count and amount fields. Counts are six zero-filled digits, and amounts are 17 characters
 * passed through DecimalConverter. The widths sum to 240, so resizing any pair shifts the notice
 * and reserved fields after it.
 */
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Retorno.Modelo240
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
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaSimples;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaVinculada;
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaVinculada;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaCaucionada;
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaCaucionada;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaDescontada;
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaDescontada;
        /// <summary>
        /// Eight characters of text with no conversion applied, unlike the amounts before it.
        /// </summary>
        [FieldFixedLength(8)]
        public string AvisoBancario;
        [FieldFixedLength(117)]
        public string CampoReservado15;
        /// <summary>
        /// Presets record type 5 for instances built in code; bank and lot codes are left at 0,
        /// which are written as 000 and 0000.
        /// </summary>
        public TraillerLote()
        {
            TipoRegistro = 5;
        }
    }
}
