/*
 * Maps the 240-character file trailer, which carries the batch and record totals. The widths
 * 3+4+1+9+6+6+211 sum to 240 and are laid out in declaration order.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class Trailler : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;
        [FieldFixedLength(9)]
        public string CampoReservado01;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalLote;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalRegistro;
        [FieldFixedLength(211)]
        public string CampoReservado02;
        /// <summary>
        /// Defaults to batch 9999 and record type 9, the markers used when a file trailer is built
        /// in code.
        /// </summary>
        public Trailler()
        {
            CodigoLote = 9999;
            TipoRegistro = 9;
        }
    }
}
