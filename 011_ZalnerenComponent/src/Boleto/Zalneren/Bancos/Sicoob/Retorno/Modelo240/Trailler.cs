/*
 * Maps the 240-character file trailer record: zero-padded counters and two reserved columns, in
 * declaration order.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Retorno.Modelo240
{
    [FixedLengthRecord]
    public class Trailler : IModelo
    {
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(09)]
        public string CampoReservado04;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeLotes;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TotaisQuantidadeRegistro;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado07;

        /// <summary>
        /// These 205 filler columns bring the record to 240 characters.
        /// </summary>
        [FieldFixedLength(205)]
        public string CampoReservado08;


        /// <summary>
        /// A new trailer starts with ControleLote set to 9999, which fills its four columns
        /// exactly, and ControleRegistro set to 9; the count fields stay 0 until assigned.
        /// </summary>
        public Trailler()
        {
            ControleLote = 9999;
            ControleRegistro = 9;
        }
    }
}
