/*
 * Describes the closing line of a 400-column return file for FileHelpers, with fields mapped in
 * declaration order and lengths adding up to 400.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Retorno.Modelo400
{
    [FixedLengthRecord()]
    public class Trailer : IModelo
    {
        /// <summary>
        /// FileHelpers still maps this private field, so it takes column 1.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRetorno;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficiario;

        [FieldFixedLength(384)]
        public string ComplementoRegistro;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
