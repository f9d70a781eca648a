/*
 * Lays out the 240-character file trailer line for FileHelpers, with two six-digit counters
 * between the fixed prefix columns and the fillers.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class Trailler : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        private long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(9)]
        private string ComplementoRegistro1;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalLote;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalRegistro;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro2;

        [FieldFixedLength(205)]
        private string ComplementoRegistro3;

        /// <summary>
        /// The batch number 9999 and record type 9 are private constants set here, so every trailer
        /// starts with the bank code followed by 99999.
        /// </summary>
        public Trailler()
        {
            CodigoLote = 9999;
            TipoRegistro = 9;
        }
    }
}
