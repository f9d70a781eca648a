/*
 * Describes the 240-column Lote trailer line for FileHelpers. It holds a record count followed by
 * three count-and-decimal pairs and two string areas. Only TipoRegistro is preset, to 5; the bank
 * code, CodigoLote and every total are left to the caller, and numeric fields left unset are
 * written as zeros.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class TraillerLote : IModelo
    {
        public TraillerLote()
        {
            TipoRegistro = 5;
        }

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
        public string CampoReservado01;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaSimples;

        /// <summary>
        /// Columns 30-46; the three decimals here use 17 columns, two more than the 15-column
        /// decimals in the segment lines, and pass through the same DecimalConverter with zero
        /// padding on the left.
        /// </summary>
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaSimples;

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

        [FieldFixedLength(31)]
        public string AvisoBancario;

        [FieldFixedLength(117)]
        public string CampoReservado15;
    }
}
