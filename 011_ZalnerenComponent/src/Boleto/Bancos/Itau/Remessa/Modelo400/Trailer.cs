using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo400
{
    /// <summary>
    /// Trailer
    /// </summary>
    [FixedLengthRecord()]
    public class Trailer : IModelo
    {
        /// <summary>
        /// Tipo de registro.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        /// <summary>
        /// Zeros
        /// </summary>
        [FieldFixedLength(393)]
        string ComplementoRegistro1;

        /// <summary>
        /// Número sequencial de registro.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        /// <summary>
        /// Construtor
        /// </summary>
        public Trailer()
        {
            // Record type 9 marks the last line of the file. The trailer is 1 + 393 + 6 = 400
            // positions: the type digit, the private filler, then the sequence number set by the
            // caller.
            TipoRegistro = 9;
        }
    }
}
