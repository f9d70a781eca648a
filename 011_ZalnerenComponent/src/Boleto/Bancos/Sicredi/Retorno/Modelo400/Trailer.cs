/*
 * Describes the trailer line of a Sicredi return file as a FileHelpers fixed-length record. The
 * widths 1+1+3+5+384+6 fill 400 columns in declaration order.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicredi.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Trailer : IModelo
    {
        /// <summary>
        /// Although private, this field still takes column 1, because FileHelpers maps every field
        /// of the record.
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

        /// <summary>
        /// Columns 6 to 10. The 384-column filler that follows carries the line to column 394.
        /// </summary>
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
