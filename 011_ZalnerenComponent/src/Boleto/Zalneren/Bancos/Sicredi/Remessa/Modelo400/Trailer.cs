/*
 * Describes the 400-character closing line of the remittance file, which is mostly filler; the
 * constructor fixes the record type 9, the identification and the bank code.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Trailer : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;
        [FieldFixedLength(1)]
        private string Identificacao;
        [FieldFixedLength(3)]
        private string CodigoBanco;
        [FieldFixedLength(5)]
        public string CodigoBeneficiario;
        [FieldFixedLength(384)]
        private string ComplementoRegistro1;
        /// <summary>
        /// The caller sets this to the line's position in the file, written as six zero-padded
        /// digits.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        public Trailer()
        {
            TipoRegistro = 9;
            Identificacao = "1";
            CodigoBanco = "748";
        }
    }
}
