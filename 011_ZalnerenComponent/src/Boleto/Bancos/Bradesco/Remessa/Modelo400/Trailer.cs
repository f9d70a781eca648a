/*
 * Describes the 400-character closing line: record type 9 in column 1, set by the constructor,
 * then a 393-character filler, then a zero-padded NumeroSequencial that the caller fills.
 */
#pragma warning disable 1591

namespace Zalneren.Component.Boleto.Bancos.Bradesco.Remessa.Modelo400
{
    using FileHelpers;
    using Zalneren.Component.Boleto.Dto.Remessa;

    [FixedLengthRecord]
    public class Trailer : IModelo
    {
        public Trailer()
        {
            this.TipoRegistro = 9;
        }
        #region Campos fixos

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(393)]
        private string ComplementoRegistro1;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
        #endregion
    }

}
