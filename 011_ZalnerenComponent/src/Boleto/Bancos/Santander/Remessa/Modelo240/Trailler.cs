/*
 * Maps the 240-character file trailer. Its constructor presets batch 9999 and record type 9, and
 * the caller fills the two zero-filled six-digit totals.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Remessa.Modelo240
{
    [FixedLengthRecordAttribute()]
    public class Trailler : IModelo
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
        public string CampoReservado04; //BRANCOS

        /// <summary>
        /// Six digits cap each count at 999999; a count of 42 is written as 000042.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalLote;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalRegistro;

        [FieldFixedLength(211)]
        public string CampoReservado08; //BRANCOS

        public Trailler()
        {
            // 9999 fills all four digits of the batch column, the largest value it can hold.
            CodigoLote = 9999L; 
            TipoRegistro = 9L;
        }
    }
}
