/*
 * Describes the 240-character file trailer line as a FileHelpers fixed-length record, read in
 * declaration order. It holds a bank code, a lot and a record type, then 9 reserved characters,
 * two 6-digit counts and a 211-character reserved tail (3+4+1+9+6+6+211 = 240).
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Retorno.Modelo240 {
    [FileHelpers.FixedLengthRecord]
    public class Trailler : IModelo {
        #region Propriedades

        [FileHelpers.FieldFixedLength(3)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoBanco = default(long);

        [FileHelpers.FieldFixedLength(4)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoLote = default(long);

        [FileHelpers.FieldFixedLength(1)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long TipoRegistro = default(long);

        [FileHelpers.FieldFixedLength(9)]
        public string CampoReservado01 = default(string);

        /// <summary>
        /// Columns 18 to 23, followed by the total record count in columns 24 to 29.
        /// </summary>
        [FileHelpers.FieldFixedLength(6)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTotalLote = default(long);

        [FileHelpers.FieldFixedLength(6)]
        [FileHelpers.FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTotalRegistro = default(long);

        /// <summary>
        /// Reserved text for columns 30 to 240; shortening it would leave the line under 240
        /// characters.
        /// </summary>
        [FileHelpers.FieldFixedLength(211)]
        public string CampoReservado02 = default(string);
        #endregion

        /// <summary>
        /// Defaults for a new trailer: lot 9999 and type 9, written zero-padded to their widths.
        /// </summary>
        public Trailler() {
            CodigoLote = 9999;
            TipoRegistro = 9;
        }
    }
}
