/*
 * Describes the 400-character closing line of the Modelo400 Remessa layout: the constructor pins
 * the type digit to 9, the private 393-character filler is never assigned, and only the
 * zero-padded six-digit sequence number is left to callers.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Trailer : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(393)]
        string ComplementoRegistro1;

        [FieldFixedLength(6)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroSequencial;

        public Trailer()
        {
            TipoRegistro = 9;
        }
    }
}
