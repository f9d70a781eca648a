/*
 * Describes a 240-column line holding two six-digit totals after the shared 8-column prefix,
 * written by FileHelpers in declaration order with zero-filled numbers.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class Trailler : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;

        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(9)]
        public string CampoReservado04;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeLotes;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeRegistro;

        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado07;

        [FieldFixedLength(205)]
        public string CampoReservado08;

        /// <summary>
        /// Presets the lot field to 9999 and the record-type digit to 9; the bank code and both
        /// totals, each capped at 999999 by its six columns, are left for the caller.
        /// </summary>
        public Trailler()
        {
            ControleLote = 9999;
            ControleRegistro = 9;
        }
    }
}
