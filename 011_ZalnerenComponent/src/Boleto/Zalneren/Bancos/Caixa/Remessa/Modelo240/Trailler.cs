/*
 * Describes a 240-column trailer line for FileHelpers. The constructor presets CodigoLote to 9999
 * and TipoRegistro to 9; both fields are public, unlike in the segment classes, so callers can
 * overwrite them.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class Trailler : IModelo
    {
        public Trailler()
        {
            CodigoLote = 9999;
            TipoRegistro = 9;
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
        public string CampoReservado04;

        /// <summary>
        /// Columns 18-23, zero-padded: a count of 1 is written as 000001, and a count above 999999
        /// does not fit the six columns.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalLote;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalRegistro;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado07;

        [FieldFixedLength(205)]
        public string CampoReservado08;
    }
}
