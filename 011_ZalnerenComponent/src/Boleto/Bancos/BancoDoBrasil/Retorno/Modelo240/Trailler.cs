/*
 * Describes the 240-character file trailer line: bank, batch and record-type controls, a
 * nine-column reserved area, three six-digit zero-filled counters and a 205-column filler that
 * completes the line. The constructor presets the batch and record-type controls to 9999 and 9.
 */
namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    using FileHelpers;
    using Zalneren.Component.Boleto.Dto.Remessa;

    #region TRAILLER

    [FixedLengthRecord]
    public class Trailler : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(9)]
        public string CampoReservado04;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeLotes;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeRegistro;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado07;

        [FieldFixedLength(205)]
        public string CampoReservado08;
        /// <summary>
        /// 9999 exactly fills the four-column batch field and 9 the one-column record type, so a
        /// new instance writes "99999" across columns 4-8 with no padding.
        /// </summary>
        public Trailler()
        {
            ControleLote = 9999;
            ControleRegistro = 9;
        }
    } 
    #endregion
}
