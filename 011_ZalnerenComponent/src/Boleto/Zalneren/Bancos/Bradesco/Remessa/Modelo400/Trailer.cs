/*
 * Lays out the 400-character trailer line that closes a Bradesco outgoing file. It holds the type
 * digit 9 set by the constructor, 393 unassigned filler characters, and a six-digit sequence
 * number that the caller must set.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Trailer : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(393)]
        string ComplementoRegistro1;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
        
        public Trailer()
        {
            TipoRegistro = 9;
        }
    }
}
