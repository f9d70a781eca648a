/*
 * Maps a 240-character batch trailer: bank, batch, record type 5 preset by the constructor, and a
 * zero-filled six-digit record count between 9 and 217 reserved characters.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Remessa.Modelo240
{
    [FixedLengthRecordAttribute()]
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
        public string CampoReservado01;

        /// <summary>
        /// A count of 12 is written as 000012; the six digits allow up to 999999.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        [FieldFixedLength(217)]
        public string CampoReservado15;

        public TraillerLote()
        {
            TipoRegistro = 5L; 
        }
    }
}
