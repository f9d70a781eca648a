/*
 * Describes the last line of the remittance file as a 400-character FileHelpers fixed-width
 * record. The constructor sets record type 9, the identifier and the bank code, and the caller
 * supplies the beneficiary code and sequence number.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicredi.Remessa.Modelo400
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

        /// <summary>
        /// A 384-character filler that brings the record up to 400 characters.
        /// </summary>
        [FieldFixedLength(384)]
        private string ComplementoRegistro1;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        public Trailer()
        {
            this.TipoRegistro = 9;

            this.Identificacao = "1";

            this.CodigoBanco = "748";
        }
    }
}
