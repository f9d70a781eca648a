/*
 * Lays out the 240-character file trailer for FileHelpers, in declaration order: three control
 * fields, two six-digit totals, a numeric reserved field and a 205-character filler.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Retorno.Modelo240
{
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
        /// Presets lot 9999 and record type 9, so a new instance writes 9999 and 9; the value 9999
        /// fills all four lot digits with no padding.
        /// </summary>
        public Trailler()
        {
            ControleLote = 9999L;
            ControleRegistro = 9L;
        }
    }
}
